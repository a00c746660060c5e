using System;
using System.Collections.Generic;

namespace PTLUtils
{
    public static class Utils
    {
        /// <summary>
        /// Converts a byte array to hex text with the bytes separated by spaces, e.g. "01 06 05 02".
        /// </summary>
        public static string ByteToString(byte[] array)
        {
            // Null and empty input both give empty text rather than throwing.
            if (array == null || array.Length == 0)
            { return string.Empty; }

            string strSend = string.Empty;
            for (int i = 0; i < array.Length; i++)
            {
                // Every byte gets a trailing space, which Trim removes after the loop.
                strSend = strSend + array[i].ToString("X2") + " ";
            }
            return strSend.Trim();
        }

        /// <summary>
        /// <see cref="ByteToString(byte[])"/>
        /// Converts a byte array to hex text without separators, e.g. "01060502".
        /// </summary>
        public static string ByteToString_Order(byte[] array)
        {
            if (array == null || array.Length == 0)
            { return string.Empty; }

            string strSend = string.Empty;
            for (int i = 0; i < array.Length; i++)
            {
                strSend += array[i].ToString("X2");
            }
            return strSend;
        }

        /// <summary>
        /// Converts a single byte to two hex digits.
        /// </summary>
        public static string ByteToString(byte b)
        {
            return b.ToString("X2");
        }

        /// <summary>
        /// Converts hex text to a byte array, e.g. "EFAB0010" -> 0xEF 0xAB 0x00 0x10.
        /// Spaces are ignored; an odd number of digits is padded with a leading zero.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            // Only the space character is removed; tabs or other separators reach Convert.ToByte
            // and throw FormatException.
            string tmphex = hex.Replace(" ", "");
            int hexLength = tmphex.Length;
            // Padding goes in front, so "ABC" becomes "0ABC" and parses to 0x0A 0xBC.
            if (hexLength % 2 == 1)
            {
                hexLength++;
                tmphex = "0" + tmphex;
            }

            // Empty text after stripping spaces gives an empty array.
            byte[] tmparray = new byte[hexLength / 2];
            for (int i = 0; i < hexLength; i += 2)
            {
                // Base 16 accepts upper- and lowercase digits; any other character throws
                // FormatException.
                tmparray[i / 2] = Convert.ToByte(tmphex.Substring(i, 2), 16);
            }
            return tmparray;
        }

        /// <summary>
        /// Splits a string into its individual characters, each as a string.
        /// </summary>
        /// <param name="tmpDataToShow"></param>
        public static string[] StringToString(string tmpDataToShow)
        {
            List<string> r = new List<string>();

            // Each char is one UTF-16 unit, so a surrogate pair becomes two strings.
            foreach (char c in tmpDataToShow)
            {
                r.Add(c.ToString());
            }

            return r.ToArray();
        }
    }
}
