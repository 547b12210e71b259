/*
 * Converts between a byte value 0 to 99 and packed BCD, so 45 becomes 0x45 and back.
 */
namespace Dratara.Infrastructure.Communication.VCX.Utils
{
    public class VCXUtils
    {
        public static byte DecimalToBCD(byte dec)
        {
            return (byte)((dec / 10 * 16) + (dec % 10));
        }
        public static byte BCDToDecimal(byte bcd)
        {
            return (byte)((bcd & 0xF) + (bcd >> 4) * 10);
        }
    }
}
