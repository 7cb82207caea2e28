// Stand-ins for the string decoders that the obfuscator left behind in the program. They decode
// nothing: each hands back text made from the number alone ("S" and the number), so every hidden
// string stays a distinct, valid name (resource key, XML name) that never is the hidden text.

namespace eAQYnlhIjY87xrwQGH
{
    internal static class eWtrw3JMqBUEe5s2RH
    {
        internal static string eA4Xld6gd(int n)
        {
            return "S" + n;
        }
    }
}

internal static class ObfuscatedStrings
{
    internal static string Get(int n)
    {
        return "S" + n;
    }

    internal static class StringDecryptor
    {
        internal static string Decrypt(int n)
        {
            return "S" + n;
        }
    }
}

internal static class StringDecoder
{
    internal static class Table
    {
        internal static string Get(int n)
        {
            return "S" + n;
        }
    }
}

internal static class StringObfuscation
{
    internal static class Decoder
    {
        internal static string Decode(int n)
        {
            return "S" + n;
        }
    }
}

internal static class EncryptedStrings
{
    internal static string Get(int n)
    {
        return "S" + n;
    }
}

internal static class EncodedStrings
{
    internal static string Get(int n)
    {
        return "S" + n;
    }

    internal static string Decode(int n)
    {
        return "S" + n;
    }
}

internal static class HiddenStringExtensions
{
    internal static string Encrypt(this int n)
    {
        return "S" + n;
    }
}
