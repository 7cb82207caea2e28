using System;
using System.Globalization;

namespace QuareTix.Common
{
    public static class TimeExtensions
    {
        /// <summary>
        /// The time of day an editor holds ("9:5", "14:30", a DateTime) as "HH:mm", the form in
        /// which the models keep times.
        /// </summary>
        public static string ToInvariantTime(this object value)
        {
            return Convert.ToDateTime(value).ToString("HH:mm", CultureInfo.InvariantCulture);
        }
    }
}
