/*
 * Plain data holder that pairs an error message with its number, both as strings.
 */
namespace QuareTix.EvneVan
{
    public class Error
    {
        public string Message { get; set; }
        public string Number { get; set; }
    }
}
