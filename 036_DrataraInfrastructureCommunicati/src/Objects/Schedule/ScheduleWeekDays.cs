/*
 * Maps the seven weekdays to bits 0 (Monday) through 6 (Sunday) of one schedule byte and back.
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects.Schedule
{
    public class ScheduleWeekDays
    {
        public bool Monday;
        public bool Tuesday;
        public bool Wednesday;
        public bool Thursday;
        public bool Friday;
        public bool Saturday;
        public bool Sunday;

        public ScheduleWeekDays(){}

        public ScheduleWeekDays(byte value)
        {
            // Bit 7 must be clear, so an unused 0xFF byte throws instead of reading as every day.
            if ((value & 0x80) == 0x80)
            {
                throw new VCXScheduleException("Not a valid schedule week days");
            }
            Monday = (value & 0x01) == 0x01;
            Tuesday = (value & 0x02) == 0x02;
            Wednesday = (value & 0x04) == 0x04;
            Thursday = (value & 0x08) == 0x08;
            Friday = (value & 0x10) == 0x10;
            Saturday = (value & 0x20) == 0x20;
            Sunday = (value & 0x40) == 0x40;
        }

        public byte GetByte()
        {
            // Bit 7 is never set, so the result always parses back; Monday to Friday gives 0x1F.
            return (byte)(0x00
                   | (Monday ? 0x01 : 0x00)
                   | (Tuesday ? 0x02 : 0x00)
                   | (Wednesday ? 0x04 : 0x00)
                   | (Thursday ? 0x08 : 0x00)
                   | (Friday ? 0x10 : 0x00)
                   | (Saturday ? 0x20 : 0x00)
                   | (Sunday ? 0x40 : 0x00));
        }
    }
}
