/*
 * Posts form-encoded requests to the BelbefenURL setting, choosing the operation through the
 * Bereich query value, and returns the raw reply text for BELBEFEN_Calls to parse. Any failure
 * inside WebHelper.HttpPost is rewrapped as WebServiceException, with the method name prefixed to
 * the message.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;

namespace QuareTix.EvneVan
{
	public class BelbefenProxy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetElectricRateList(string zip, bool residential, String snr)
		{
			WebClient client = new WebClient();
			String data = String.Format("ZIP={0}&ResidentialFlag={1}&SNR={2}", EncodeFormValue(zip), EncodeFormValue(residential.ToString()), EncodeFormValue(snr));
			try
			{
				return WebHelper.HttpPost(Properties.Settings.Default.BelbefenURL + "?Bereich=ELECTRICRATE", data);
			}
			catch (Exception ex)
			{
                throw new WebServiceException("BelbefenProxy-GetElectricRateList: " + ex.Message, ex);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetDetailedResultDataSet(string xdoc, String snr)
		{
			WebClient client = new WebClient();
			String data = String.Format("xDoc={0}&SNR={1}", EncodeFormValue(xdoc), EncodeFormValue(snr));
			try
			{
                return WebHelper.HttpPost(Properties.Settings.Default.BelbefenURL + "?Bereich=DETAILEDRESULTDATASET", data);
			}
			catch (Exception ex)
			{
				throw new WebServiceException("BelbefenProxy-GetDetailedResultDataSet: " +  ex.Message, ex);
			}
		}

		/// <summary>
		/// Percent-escapes a value for the form body in slices of at most 30000 characters, so each
		/// Uri.EscapeDataString call stays short; null becomes an empty string.
		/// </summary>
		private static String EncodeFormValue(String value)
		{
			if (value == null)
			{
				return String.Empty;
			}
			const int chunkSize = 30000;
			StringBuilder sb = new StringBuilder();
			int i = 0;
			while (i < value.Length)
			{
				int n = Math.Min(chunkSize, value.Length - i);
				// A slice is shortened by one when it would end on a high surrogate, so a
				// surrogate pair is never split. For example, with 30001 characters and a high
				// surrogate at index 29999, the first slice is 29999 long and the pair starts the
				// next slice. The last slice is never shortened.
				if (i + n < value.Length && Char.IsHighSurrogate(value[i + n - 1]))
				{
					n--;
				}
				sb.Append(Uri.EscapeDataString(value.Substring(i, n)));
				i += n;
			}
			return sb.ToString();
		}

	}
}
