using System;
using System.Globalization;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Formatting helpers of the pages and dialogs.
    /// </summary>
    public static class FormatExtensions
    {
        /// <summary>
        /// string.Format with the current culture, e.g. "{0}-{1}".FormatWith(1, 10) gives "1-10".
        /// </summary>
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }

        /// <summary>
        /// The amount as currency of the current culture.
        /// </summary>
        public static string FormatCurrency(this int value)
        {
            return value.ToString("C", CultureInfo.CurrentCulture);
        }
    }
}
