/*
 * Declares the label texts for the communication process details view. General labels and group
 * headers are write-only, while the event log interval, time synchronization and remote port
 * labels can also be read back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessDetailsViewLocalizableElements
    {
        string LabelEnabled { set; }

        string LabelName { set; }

        string LabelDescription { set; }

        /// <summary>
        /// The interval, time server and remote port labels belong to the parameters group, not the
        /// general group.
        /// </summary>
        string LabelEventLogProcessTimerInterval { get; set; }

        string LabelTimeSynchronizationProcessTimerInterval { get; set; }
        string LabelTimeSynchronizationProcessTimeSource { get; set; }
        string LabelTimeSynchronizationProcessTimeServer { get; set; }
        string LabelTimeSynchronizationProcessAlternativeTimeServer { get; set; }
        string LabelRemoteAuthorizationRemotePort { get; set; }

        string GroupGeneralText { set; }

        string GroupParametersText { set; }
    }
}
