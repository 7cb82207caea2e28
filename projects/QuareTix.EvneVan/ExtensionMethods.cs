/*
 * Extension helpers that convert between numbers and strings with the invariant culture, so values
 * exchanged with the service parse and print the same under any locale. ToCurrencyString uses the
 * current culture instead.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace QuareTix.EvneVan
{
	internal static class ExtensionMethods
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static String ToInvString(this float value)
		{
			String result = Convert.ToString(value, CultureInfo.InvariantCulture);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static String ToCurrencyString(this float value)
		{
			String result;

			// -9999 marks a missing result and is shown as the RS_NoResult resource text instead
			// of an amount.
			if (value==-9999f)
			{
				result = QuareTix.EvneVan.Properties.Resources.RS_NoResult;
			}
			else
			{
				result = value.ToString("C2", CultureInfo.CurrentCulture.NumberFormat);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static String ToInvString(this Object value)
		{
			String result = Convert.ToString(value, CultureInfo.InvariantCulture);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ToFloat(this String value)
		{
			// Expects a dot as the decimal separator: "1234.5" gives 1234.5, while "1,5" is read
			// as 15 because the comma counts as a group separator.
			float result = Convert.ToSingle(value, CultureInfo.InvariantCulture);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ToInt(this String value)
		{
			int result = Convert.ToInt32(value, CultureInfo.InvariantCulture);
			return result;
		}
	}
}
