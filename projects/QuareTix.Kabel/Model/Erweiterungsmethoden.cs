/*
 * Converts between numbers and strings with the invariant culture, so a dot is the decimal
 * separator whatever the machine's regional settings are.
 */
using System;
using System.Globalization;

namespace QuareTix.Kabel.Model
{
    public static class Erweiterungsmethoden
    {
        public static double ToInvariantDouble(this object str)
        {
            double Return  = (Convert.ToDouble(str,CultureInfo.InvariantCulture));
            return Return;
        }

        public static float ToInvariantFloat(this object str)
        {
            float Return = Convert.ToSingle(str, CultureInfo.InvariantCulture);
            return Return;
        }

        public static string ToInvariantString(this double Val)
        {
            string Return = (Convert.ToString(Val, CultureInfo.InvariantCulture));
            return Return;
        }

        public static string ToInvariantString(this float Val)
        {
            string Return = (Convert.ToString(Val, CultureInfo.InvariantCulture));
            return Return;
        } 
    }
}
