/*
 * An implementation of IAttendanceReportBuilder with an empty body.
 */
namespace Dratara.Racs.Application.Services.Report
{
    public class AttendanceReportBuilder : IAttendanceReportBuilder
    {
    }
}
