/*
 * An implementation of IAttendanceReportGenerator with an empty body.
 */
namespace Dratara.Racs.Application.Services.Report
{
    public class AttendanceReportGenerator : IAttendanceReportGenerator
    {
    }
}
