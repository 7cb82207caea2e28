// Stand-in for the string decoder that the obfuscator left behind: it decodes nothing and hands
// back text made from the number alone.
namespace StringPool
{
    internal static class Decoder
    {
        internal static string Get(int n)
        {
            return "S" + n;
        }
    }
}
