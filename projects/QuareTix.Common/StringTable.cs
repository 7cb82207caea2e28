namespace eAQYnlhIjY87xrwQGH
{
    /// <summary>
    /// Stand-in for the obfuscator's string table: it decodes nothing and hands back a text made
    /// from the number alone.
    /// </summary>
    internal static class StringTable
    {
        internal static string eA4Xld6gd(int n)
        {
            return "S" + n;
        }
    }
}
