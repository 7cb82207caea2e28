using System;
using System.Globalization;

namespace QuareTix.PVexpress.Deklarationen
{
    internal static class DoubleExtensions
    {
        /// <summary>
        /// Der Betrag als Währung der aktuellen Kultur mit zwei Nachkommastellen.
        /// </summary>
        internal static String ToCurrencyString(this double value)
        {
            return value.ToString("C2", CultureInfo.CurrentCulture.NumberFormat);
        }
    }
}
