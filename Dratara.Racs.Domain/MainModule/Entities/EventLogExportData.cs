namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class EventLogExportData
    {
        public int TaModeCode { get; set; }
    }
}
