namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class DailyScheduleTimeValueData
    {
        public string Value { get; set; }
    }
}
