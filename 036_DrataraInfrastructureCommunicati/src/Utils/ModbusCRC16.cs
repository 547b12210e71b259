/*
 * Computes a 16-bit CRC byte by byte, starting from 0xFFFF. Overloads cover a prefix of an array,
 * a whole array, or continuing from an earlier CRC value.
 */
namespace Dratara.Infrastructure.Communication.VCX.Utils
{
    public class ModbusCRC16
    {
        static ushort UpdateCRC16Value(ushort crcValue, byte dataByte)
        {
            // Combines the top byte of the register with the data byte, then shifts the register
            // left by eight bits and XORs in shifted forms of that combined value.
            ushort tmp = (ushort) ((crcValue >> 8 ^ dataByte) & 0x00ff);
            tmp ^= (ushort) (tmp >> 4);
            ushort result = (ushort) ((crcValue << 8) ^ (tmp << 12) ^ (tmp << 5) ^ tmp);

            return result;
        }

        public static ushort Calculate(byte[] dataBytes, int dataLength)
        {
            ushort crcValue = 0xFFFF;
            for (int i = 0; i < dataLength; i++)
            {
                crcValue = UpdateCRC16Value(crcValue, (byte) dataBytes[i]);
            }
            return (crcValue);
        }

        public static ushort Calculate(byte[] dataBytes)
        {
            ushort crcValue = 0xFFFF;
            foreach (byte dataByte in dataBytes)
            {
                crcValue = UpdateCRC16Value(crcValue, (byte) dataByte);
            }
            return (crcValue);
        }

        public static ushort Calculate(ushort crcValue, byte[] dataBytes)
        {
            foreach (byte dataByte in dataBytes)
            {
                crcValue = UpdateCRC16Value(crcValue, (byte) dataByte);
            }
            return (crcValue);
        }
    }
}
