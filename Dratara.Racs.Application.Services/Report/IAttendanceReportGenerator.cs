namespace Dratara.Racs.Application.Services.Report
{
    /// <summary>
    /// Generates the attendance report's document; the application registers it, and no caller resolves or calls it yet.
    /// </summary>
    public interface IAttendanceReportGenerator
    {
    }
}
