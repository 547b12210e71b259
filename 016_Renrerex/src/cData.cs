using System;
using System.Collections.Generic;

namespace Renrerex
{
    /// <summary>
    /// Owns the payload buffer; SetRaw resizes it to the incoming length, so each set replaces the
    /// whole content.
    /// </summary>
    public class cData
    {
        /// <summary>
        /// buffer for data in raw form
        /// </summary>
        byte[] RawBuff;

        public cData()
        {

        }

        /// <summary>
        /// The buffer is sized to exactly the requested length, so a later call with a smaller
        /// length shrinks it.
        /// </summary>
        void CheckRawBuff(int RawBuffLength)
        {
            if (RawBuff == null)
                RawBuff = new byte[RawBuffLength];
            else
                if (RawBuff.Length != RawBuffLength)
                    Array.Resize(ref RawBuff, RawBuffLength);
        }

        /// <summary>
        /// Save data from SourceBuff to RawBuff
        /// </summary>
        /// <param name="SourceBuff"></param>
        public void SetRaw(byte[] SourceBuff)
        {
            // No bytes (a frame without data, or an empty answer) leave no buffer, which the frame reads as e_FrameNon.
            if (SourceBuff == null || SourceBuff.Length == 0)
            {
                RawBuff = null;
                return;
            }
            // Resizing here is repeated in the overload below; both use the source length.
            CheckRawBuff(SourceBuff.Length);
            SetRaw(SourceBuff, 0, 0, SourceBuff.Length);
        }

        /// <summary>
        /// Save Length bytes from SourceBuff to RawBuff
        /// </summary>
        /// <param name="SourceBuff"></param>
        /// <param name="SourceStartIndex">index start in SourceBuff</param>
        /// <param name="DestinationStartIndex">index start in RawBuff</param>
        /// <param name="Length">byte count to copy</param>
        public void SetRaw(byte[] SourceBuff, int SourceStartIndex, int DestinationStartIndex, int Length)
        {
            // The buffer is resized to Length, not to DestinationStartIndex + Length, so a
            // non-zero destination index needs a buffer already large enough or the copy throws.
            CheckRawBuff(Length);
            Array.Copy(SourceBuff, SourceStartIndex, RawBuff, DestinationStartIndex, Length);

        }

        /// <summary>
        /// return part of RawBuff 
        /// </summary>
        /// <param name="StartIndex">index for start coppy in RawBuff</param>
        /// <param name="Length">number of bytes to copy</param>
        /// <returns>part of RawBuff</returns>
        public byte[] GetRaw(int StartIndex, int Length)
        {
            if (RawBuff != null)
            {
                int AbsoluteLength;
                // The requested length is clipped to what remains after StartIndex; for example
                // StartIndex 4 and Length 10 on an 8-byte buffer returns 4 bytes.
                if (RawBuff.Length - StartIndex < Length)
                    AbsoluteLength = RawBuff.Length - StartIndex;
                else
                    AbsoluteLength = Length;

                byte[] ResBuffer = new byte[AbsoluteLength];
                Array.Copy(RawBuff, StartIndex, ResBuffer, 0, AbsoluteLength);

                return ResBuffer;
            }

            // Returns null rather than an empty array when nothing was ever set.
            return null;
        }

        /// <summary>
        /// return all RawBuff
        /// </summary>
        /// <returns>RawBuff</returns>
        public byte[] GetRaw()
        {
            if (RawBuff != null)
                return GetRaw(0, RawBuff.Length);

            return null;
        }

        public void SetAsciiHex(byte[] HexBuff)
        {
            SetAsciiHex(HexBuff, 0, 0, HexBuff.Length);
        }

        /// <summary>
        /// Each source byte becomes two ASCII hex characters, so the stored length is twice Length.
        /// </summary>
        public void SetAsciiHex(byte[] HexBuff, int HexIndex,  int DestinationIndex, int Length)
        {
            byte[] TempBuff = new byte[Length];
            Array.Copy(HexBuff, HexIndex, TempBuff, 0, Length);
         
            byte[] AsciHex =  cConvertFrame.ByteArrayToAsciiHex(TempBuff);

            SetRaw(AsciHex, 0, DestinationIndex, AsciHex.Length);
        }

        /// <summary>
        /// Returns byte data from ascii data in the RawBuff
        /// </summary>
        /// <param name="StartIndex">From what index in RawBuff retrieve data</param>
        /// <param name="HexLength">data length</param>
        /// <returns>data in hex (ascii -> hex)</returns>
        public byte[] GetHexFromAscii(int StartIndex, int HexLength)
        {
            //in RawBuff ascii data is half against this in hex
            //so to get 10 hex data bytes we need 20 ascii data bytes
            byte[] AsciiData = GetRaw(StartIndex, HexLength * 2);

            return cConvertFrame.AsciiHexToByteArray(AsciiData);
        }

        /// <summary>
        /// Returns byte data from ascii data in the RawBuff
        /// </summary>
        /// <returns>data in hex (ascii -> hex)</returns>
        public byte[] GetHexFromAscii()
        {
            // An odd trailing ASCII character is dropped by the integer division.
            if (RawBuff != null)
                return GetHexFromAscii(0, RawBuff.Length / 2);

            return null;
        }

        
    }

    static class cConvertFrame
    {
        public static byte[] ByteToAsciiHex(byte Value)
        {
            byte[] Out = new byte[2];

            // X2 always gives two uppercase hex digits for a byte, for example 10 becomes "0A".
            char[] AsciyBuff = Value.ToString("X2").ToCharArray(0, 2);

            Out[0] = Convert.ToByte(AsciyBuff[0]);
            Out[1] = Convert.ToByte(AsciyBuff[1]);
            
            return Out;
        }

        public static byte[] ByteToAscii(byte Value)
        {
            // Only 0 to 99 fit in two decimal digits; larger values return null.
            if (Value > 99)
                return null;

            char[] AsciyBuff = Value.ToString("D2").ToCharArray(0, 2);
            byte[] Out = new byte[2];

            Out[0] = Convert.ToByte(AsciyBuff[0]);
            Out[1] = Convert.ToByte(AsciyBuff[1]);
            
            return Out;
        }

        public static byte[] ByteArrayToAsciiHex(byte[] ValueArray)
        {
            byte[] Out = new byte[ValueArray.Length * 2];
            for (uint count = 0; count < ValueArray.Length; count++)
                ByteToAsciiHex(ValueArray[count]).CopyTo(Out, count * 2);

            return Out;
        }

        /// <summary>
        /// Any parse failure, including a short array or non-hex characters, quietly gives 0, so 0
        /// can't be told apart from an error.
        /// </summary>
        public static byte AsciiHexToByte(byte[] AsciiHexArray)
        {
            byte res;
            try
            {
                char[] AsciyBuff = new char[2];
                AsciyBuff[0] = Convert.ToChar(AsciiHexArray[0]);
                AsciyBuff[1] = Convert.ToChar(AsciiHexArray[1]);

                res = Convert.ToByte(new String(AsciyBuff), 16);
            }
            catch
            {
                res = 0;
            }

            return res;

        }

        /// <summary>
        /// Parses two decimal digits; failure gives 0 just like the hex version.
        /// </summary>
        public static byte AsciiToByte(byte[] AsciiArray)
        {
            byte res;
            try
            {
                char[] AsciyBuff = new char[2];
                AsciyBuff[0] = Convert.ToChar(AsciiArray[0]);
                AsciyBuff[1] = Convert.ToChar(AsciiArray[1]);

                res = Convert.ToByte(new String(AsciyBuff), 10);
            }
            catch
            {
                res = 0;
            }

            return res;

        }

        public static byte[] AsciiHexToByteArray(byte[] AsciiHexArray)
        {
            // An odd final byte is ignored; for example 5 input bytes give 2 output bytes.
            byte[] Out = new byte[AsciiHexArray.Length / 2];
            byte[] Temp;
            
            for (int count = 0; count < AsciiHexArray.Length / 2; count++)
            {
                Temp = new byte[2];
                Temp[0] = AsciiHexArray[count * 2];
                Temp[1] = AsciiHexArray[count * 2 + 1];

                Out[count] = AsciiHexToByte(Temp);
            }

            return Out;
        }

        /// <summary>
        /// Each char becomes one byte; characters above 255 become 0x00, so non-Latin-1 text loses
        /// data.
        /// </summary>
        public static byte[] GetBytes(string ByteString)
        {
           if(ByteString != null)
           {
                char[] CharArray =  ByteString.ToCharArray();
                byte[] Out = new byte[CharArray.Length];

                for (int count = 0; count < CharArray.Length; count++)
                    if (CharArray[count] <= 255)
                        Out[count] = Convert.ToByte(CharArray[count]);
                    else
                        Out[count] = 0x00;

                return Out;
            }

           return null;
        }

        /// <summary>
        /// Each byte maps straight to the char with the same code; null gives an empty string, not
        /// null.
        /// </summary>
        public static string GetString(byte[] ByteArray)
        {
            if (ByteArray != null)
            {
                string Out = string.Empty;
                for (int count = 0; count < ByteArray.Length; count++)
                    Out += Convert.ToChar(ByteArray[count]);

                return Out;
            }

            return string.Empty;
        }
    }
}
