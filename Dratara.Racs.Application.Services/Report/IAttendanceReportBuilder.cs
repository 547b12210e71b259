namespace Dratara.Racs.Application.Services.Report
{
    /// <summary>
    /// Builds the attendance report (the time each person spent in an attendance zone); the application registers it, and no caller resolves or calls it yet.
    /// </summary>
    public interface IAttendanceReportBuilder
    {
    }
}
