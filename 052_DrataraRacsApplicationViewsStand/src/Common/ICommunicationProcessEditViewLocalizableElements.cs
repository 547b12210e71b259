/*
 * Declares the label texts for the communication process edit view, on top of the standard edit
 * view labels. Compared with the details view, it adds a label for the alarms process auto-confirm
 * minutes and names its parameter group header GroupProcessParametersText.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessEditViewLocalizableElements : IEditViewLocalizableElements
    {
        #region Текст элементов управления для основных атрибутов задачи обмена

        /// <summary>
        /// General labels and group headers are write-only; the process-specific labels below can
        /// also be read back.
        /// </summary>
        string LabelEnabled { set; }

        string LabelCommunicationProcessName { set; }

        string LabelDescription { set; }

        string LabelEventLogProcessTimerInterval { get; set; }

        string LabelTimeSynchronizationProcessTimerInterval { get; set; }
        string LabelTimeSynchronizationProcessTimeSource { get; set; }
        string LabelTimeSynchronizationProcessTimeServer { get; set; }
        string LabelTimeSynchronizationProcessAlternativeTimeServer { get; set; }
        string LabelRemoteAuthorizationRemotePort { get; set; }
        /// <summary>
        /// This label has no counterpart in the details view's label set.
        /// </summary>
        string LabelAlarmsProcessMinutesToAutoConfirm { get; set; }

        string GroupGeneralText { set; }

        string GroupProcessParametersText { set; }

        #endregion
    }
}
