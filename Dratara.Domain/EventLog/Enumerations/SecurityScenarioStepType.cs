/*
 * Kinds of security scenario steps: zone reports, calls, composite commands, messages and text.
 */
namespace Dratara.Domain.EventLog.Enumerations
{
    public enum SecurityScenarioStepType
    {
        AttendanceZoneReport,
        AttendanceZoneReportPrint,
        AttendanceZoneReportSend,
        Call,
        CompositeCommandRun,
        Email,
        SMS,
        TextOnly,
    }
}
