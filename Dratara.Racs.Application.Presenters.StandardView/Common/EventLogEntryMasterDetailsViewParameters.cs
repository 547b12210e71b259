namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the event log as a monitor, as history, or through an existing filter (FilterId).
    /// </summary>
    public class EventLogEntryMasterDetailsViewParameters
    {
        public EventLogEntryMasterDetailsViewType ParametersType { get; set; }

        public int Id { get; set; }

        public string Caption { get; set; }

        public bool UseExistingFilter { get; set; }

        public int FilterId { get; set; }
    }
}
