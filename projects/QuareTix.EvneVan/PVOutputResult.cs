/*
 * Holds an annual output value as a string, with no parsing done here.
 */
namespace QuareTix.EvneVan
{
    public class PVOutputResult
    {
        public string annualOutput { get; set; }
    }
}
