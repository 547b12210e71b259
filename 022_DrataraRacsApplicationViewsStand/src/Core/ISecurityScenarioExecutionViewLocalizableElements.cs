/*
 * Holds localized texts for the security scenario view, on top of IEditViewLocalizableElements:
 * labels for alarm and scenario details, button captions, and grid headers for steps and logs.
 * Every label and grid header can be read back as well as set; only the button captions are
 * set-only.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    public interface ISecurityScenarioExecutionViewLocalizableElements : IEditViewLocalizableElements
    {
        /// <summary>
        /// Labels of the alarm fields: object, device, event level, the date and time it was added,
        /// whether it was confirmed, and by whom and when.
        /// </summary>
        string LabelObject
        {
            get;
            set;
        }
        string LabelDevice
        {
            get;
            set;
        }
        string LabelEventLevel
        {
            get;
            set;
        }
        string LabelAddedDate
        {
            get;
            set;
        }
        string LabelAddedTime
        {
            get;
            set;
        }
        string LabelConfirmed
        {
            get;
            set;
        }
        string LabelConfirmedBy
        {
            get;
            set;
        }
        string LabelConfirmedDate
        {
            get;
            set;
        }
        string LabelConfirmedTime
        {
            get;
            set;
        }
        /// <summary>
        /// Set-only captions of the CCTV preview, CCTV playback and map buttons.
        /// </summary>
        string ButtonShowCctvPreviewText
        {
            set;
        }
        string ButtonShowCctvPlaybackText
        {
            set;
        }
        string ButtonSwitchToMapText
        {
            set;
        }
        /// <summary>
        /// Labels for who opened and closed the scenario and when, and for the remarks and
        /// additional notes fields.
        /// </summary>
        string LabelScenarioOpenedDateTime
        {
            get;
            set;
        }
        string LabelScenarioOpenedBy
        {
            get;
            set;
        }
        string LabelScenarioClosedDateTime
        {
            get;
            set;
        }
        string LabelScenarioClosedBy
        {
            get;
            set;
        }
        string LabelRemarks
        {
            get;
            set;
        }
        string LabelAdditionalNotes
        {
            get;
            set;
        }

        string ButtonCloseSecurityScenarioText
        {
            set;
        }

        string ButtonReportText
        {
            set;
        }

        string ButtonCloseText
        {
            set;
        }

        /// <summary>
        /// Caption of the button that acknowledges a fire protection system alarm.
        /// </summary>
        string ButtonFireProtectionSystemAlarmAcknowledgeText
        {
            set;
        }

        string LabelSecurityScenarioName
        {
            get;
            set;
        }

        /// <summary>
        /// Text for the closed state of a scenario, readable as well as settable.
        /// </summary>
        string ScenarioClosedText
        {
            get;
            set;
        }

        string LabelScenarioExecutionTime
        {
            get;
            set;
        }

        string LabelScenarioSteps
        {
            get;
            set;
        }

        string LabelScenarioLogs
        {
            get;
            set;
        }

        /// <summary>
        /// Headers of the log grid: date and time, message and operator.
        /// </summary>
        string GridColumnLogDateTimeCaption
        {
            get;
            set;
        }

        string GridColumnLogMessageCaption
        {
            get;
            set;
        }

        string GridColumnLogOperatorCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Headers of the step grid: who confirmed the step, whether it is confirmed, when, and the
        /// step message.
        /// </summary>
        string GridColumnStepConfirmedByCaption
        {
            get;
            set;
        }

        string GridColumnStepConfirmedCaption
        {
            get;
            set;
        }

        string GridColumnStepConfirmedDateCaption
        {
            get;
            set;
        }

        string GridColumnStepMessageCaption
        {
            get;
            set;
        }
    }
}
