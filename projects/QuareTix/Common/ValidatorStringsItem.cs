/*
 * Pairs a caption with its short caption as two plain public fields.
 */
namespace QuareTix.Common
{
    public class ValidatorStringsItem
    {
        public string Caption;
        public string ShortCaption;
    }
}
