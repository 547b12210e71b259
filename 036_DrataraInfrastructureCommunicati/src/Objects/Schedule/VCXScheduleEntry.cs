/*
 * Represents one day schedule record: a weekday byte followed by four 4-byte time periods, 17
 * bytes in all. Deserialize fills WeekDays and TimePeriods from the bytes and drops any period
 * whose BCD values fail to decode. Serialize writes them back and pads unused period slots with
 * 0xFF so the record keeps its fixed size. GetBytes reserializes before returning the cached
 * bytes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratara.Infrastructure.Communication.VCX.Utils;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Schedule
{
    public class VCXScheduleEntry
    {
        public ScheduleWeekDays WeekDays { get; set; }
        public IList<ScheduleTimePeriod> TimePeriods { get; set; }

        private const int MAX_NUMBER_OF_DAY_PERIODS = 4;
        private const int MAX_NUMBER_OF_TIME_PERIODS_PER_DAY = 4;

        private byte[] _bytes;

        public VCXScheduleEntry()
        {}

        public VCXScheduleEntry(byte[] bytes)
        {
            _bytes = bytes;
            Deserialize(bytes);
        }

        /// <summary>
        /// Returns false when any period is invalid on its own or lies wholly inside another,
        /// bounds included, so two periods with identical times also fail. Periods are compared by
        /// reference, so each one is skipped only against itself.
        /// </summary>
        public bool isValid()
        {
            foreach (ScheduleTimePeriod tp1 in TimePeriods)
            {
                if (!tp1.IsValid())
                {
                    return false;
                }
                foreach (ScheduleTimePeriod tp2 in TimePeriods)
                {
                    if(tp2 == tp1) continue;
                    if (tp1.TimeFrom >= tp2.TimeFrom && tp1.TimeTo <= tp2.TimeTo)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void Serialize()
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream))
                {
                    writer.Write(WeekDays.GetByte());
                    foreach (ScheduleTimePeriod timePeriod in TimePeriods)
                    {
                        writer.Write(timePeriod.GetBytes());
                    }
                    // With two periods the loop writes two 0xFF blocks. With more than four
                    // periods the bound is negative and nothing is padded.
                    for (int i = 0; i < MaximumNumberOfTimerPeriodsPerDay - TimePeriods.Count; i++)
                    {
                        writer.Write(GetTimePeriodEmptyBytes);
                    }
                }
                _bytes = stream.ToArray();
            }
        }

        public void Deserialize(byte[] bytes)
        {
            TimePeriods = new List<ScheduleTimePeriod>();
            using (var stream = new MemoryStream(bytes))
            using (var reader = new BinaryReader(stream))
            {
                WeekDays = new ScheduleWeekDays(reader.ReadByte());
                for (int i = 0; i < MAX_NUMBER_OF_TIME_PERIODS_PER_DAY; i++)
                {
                    try
                    {
                        // A slot that throws VCXScheduleException, such as 0xFF padding, is
                        // skipped, so TimePeriods can hold fewer than four entries.
                        TimePeriods.Add(new ScheduleTimePeriod(reader.ReadBytes(4)));
                    }
                    catch (VCXScheduleException)
                    {}
                }
            }
        }

        public static int MaximumNumberOfDayPeriods => MAX_NUMBER_OF_DAY_PERIODS;
        public static int MaximumNumberOfTimerPeriodsPerDay => MAX_NUMBER_OF_TIME_PERIODS_PER_DAY;
        /// <summary>
        /// One weekday byte plus four periods of four bytes each. ScheduleSize is four such
        /// records, 68 bytes.
        /// </summary>
        public static int DayScheduleSize => 17;
        public static int ScheduleSize => 4 * DayScheduleSize;

        public byte[] GetBytes
        {
            get
            {
                Serialize();
                return _bytes;
            }
        }

        public static byte[] GetScheduleEntryEmptyBytes => Enumerable.Repeat((byte) 0xff, DayScheduleSize).ToArray();
        public static byte[] GetTimePeriodEmptyBytes => Enumerable.Repeat((byte) 0xff, MaximumNumberOfTimerPeriodsPerDay).ToArray();
    }
}
