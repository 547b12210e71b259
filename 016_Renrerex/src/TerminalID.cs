/*
 * Converts device IDs between byte, two-digit decimal text and the two ASCII bytes used in frame
 * headers.
 */
using System;

namespace Renrerex
{
    public class TerminalID
    {
        const int numberFormat = 10;

        /// <summary>
        /// Parses base-10 text; null or empty gives 0, and text that is not a number from 0 to 255
        /// makes Convert.ToByte throw.
        /// </summary>
        public static byte GetByte(string idString)
        {
            if ((idString != null) && (idString != string.Empty))
                return Convert.ToByte(idString, numberFormat);

            return 0;
        }

        public static string GetString(byte id)
        {
            return id.ToString("D2");
        }

        public static byte[] GetAsciiByte(byte id)
        {
            string strId = GetString(id);
            // Only the first two characters are kept, so IDs 0 to 99 come out intact, e.g., 7
            // becomes '0' '7'.
            char[] stringBuffer = strId.ToCharArray(0, 2);

            byte[] Out = new byte[2];
            Out[0] = Convert.ToByte(stringBuffer[0]);
            Out[1] = Convert.ToByte(stringBuffer[1]);
            return Out;
        }

        public static byte GetByteFromAscii(byte[] asciiArrayId)
        {
            if(asciiArrayId != null)
            {
                char[] stringBuffer = new char[2];
                stringBuffer[0] = Convert.ToChar(asciiArrayId[0]);
                stringBuffer[1] = Convert.ToChar(asciiArrayId[1]);

                return GetByte(new String(stringBuffer));
            }

            return 0;
        }
    }
}
