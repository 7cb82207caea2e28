// Stand-in for the resource-string accessor that the obfuscator left behind. It decodes nothing:
// GetString hands back text made from the number it is given ("S" and the number).
namespace QuareTix.Common
{
    internal class RSAccessNet
    {
        private static readonly RSAccessNet instance = new RSAccessNet();

        internal static RSAccessNet Instance
        {
            get { return instance; }
        }

        internal string GetString(string n)
        {
            return "S" + n;
        }
    }
}
