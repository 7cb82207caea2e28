namespace QuareTix.DB.PV
{
    /// <summary>
    /// Check of the company name that the company dialog takes from the user.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }
}
