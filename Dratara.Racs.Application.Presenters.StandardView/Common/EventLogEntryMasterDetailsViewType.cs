namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// How the event log opens.
    /// </summary>
    public enum EventLogEntryMasterDetailsViewType
    {
        Monitoring,
        History,
        FromExistingFilter
    }
}
