namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The commands that no single view's object is the target of, registered by the application at
    /// start. The codes are free numbers from 4051.
    /// </summary>
    public enum NonAssignedTargetViewCommands : short
    {
        EditWeeklySchedule = 4051,
        DownloadLastEventLogEntries = 4052,
        ClearEventLogEntries = 4053
    }
}
