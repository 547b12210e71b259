namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class CalendarData
    {
        public string Name { get; set; }
    }
}
