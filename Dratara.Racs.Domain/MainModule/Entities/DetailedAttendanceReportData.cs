namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A row of the detailed attendance report.
    /// </summary>
    public class DetailedAttendanceReportData
    {
    }
}
