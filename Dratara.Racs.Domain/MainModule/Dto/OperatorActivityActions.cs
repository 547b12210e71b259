namespace Dratara.Racs.Domain.MainModule.Dto
{
    public enum OperatorActivityActions
    {
        ImportAutomationPointGroups,
        ImportEvents,
        ImportTimeAttendanceModes,
    }
}
