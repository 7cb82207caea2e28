/*
 * Converts an image to a Base64 string in a chosen format, and decodes such a string back into an
 * image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuareTix.Lib
{
	public class XMLHelper
	{
		public string ImageToBase64(Image image, ImageFormat format)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				// Convert Image to byte[]
				image.Save(ms, format);
				byte[] imageBytes = ms.ToArray();

				// Convert byte[] to Base64 String
				string base64String = Convert.ToBase64String(imageBytes);
				return base64String;
			}
		}

		public Image Base64ToImage(string base64String)
		{
			// Convert Base64 String to byte[]
			byte[] imageBytes = Convert.FromBase64String(base64String);
			MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

			// Convert byte[] to Image
			ms.Write(imageBytes, 0, imageBytes.Length);
			// An empty string decodes to zero bytes and returns null. Bytes that are not a
			// readable image also return null, because the exception is swallowed. Malformed
			// Base64 still throws from FromBase64String above.
			if (ms.Length == 0)
				return null;

			Image returnImage = null;
			try { returnImage = Image.FromStream(ms, true); }	catch { }
				
			return returnImage;
		}
	}
}
