namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// The operator activity log's object codes of some imports (the imported object type's code).
    /// </summary>
    public enum OperatorActivityActions : short
    {
        ImportAutomationPointGroups = 3012,
        ImportEvents = 3135,
        ImportTimeAttendanceModes = 3205,
    }
}
