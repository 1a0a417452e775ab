/*
 * Turns hex text, with or without a 0x or 0X prefix, into bytes, two characters per byte; null
 * input yields null.
 */
using System;

namespace MELMENEX.toolB.ProductDatabase
{	
	public class ByteConverter
	{
		public static byte[] BinHexFromText(string hexText)
		{
			if (hexText == null)
				return null;

			if (hexText.StartsWith("0x") || hexText.StartsWith("0X"))
				hexText = hexText.Substring(2);

			// This rounds up, so odd-length text throws ArgumentOutOfRangeException on its last
			// pair.
			uint numberChars = (uint)(hexText.Length + 1) / 2;
			byte[] bytes = new byte[numberChars];

			for (uint i = 0; i < numberChars; i++)
			{
				bytes[i] = Convert.ToByte(hexText.Substring((int)(2 * i), 2), 16);
			}

			return bytes;
		}
	}
}
