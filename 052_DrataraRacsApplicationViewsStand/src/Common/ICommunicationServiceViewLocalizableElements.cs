/*
 * Defines the captions for a screen that shows a communication service's configuration and the
 * state of its Windows service. Each member takes a localized text that is pushed into the view.
 * Nearly all of them are write-only, so the caller cannot read a label back once it has set it.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServiceViewLocalizableElements
    {
        string GroupConfigurationText { set; }
        string GroupWindowsServiceText { set; }

        string LabelServiceAddress { set; }
        string LabelServiceSecurityMode { set; }
        string LabelServiceSynchronizationSchedule { set; }
        string ButtonConfigurationText { set; }
        string ButtonCloseText { set; }

        /// <summary>
        /// Unlike the other captions, this one can also be read, so code can get back the schedule
        /// "none" text after setting it.
        /// </summary>
        string LabelServiceSynchronizationScheduleNoneText { get; set; }
        string ServiceNameCaption { set; }
        string ServiceStatusCaption { set; }
        string StartupTypeCaption { set; }
        string LoginAsCaption { set; }
        string BtnServiceStartCaption { set; }
        string BtnServiceStopCaption { set; }
        string BtnServiceRestartCaption { set; }
        string ServiceStateRunningCaption { set; }
        string ServiceStateContinuePendingCaption { set; }
        string ServiceStatePausePendingCaption { set; }
        string ServiceStatePausedCaption { set; }
        string ServiceStateStartPendingCaption { set; }
        string ServiceStateStopPendingCaption { set; }
        string ServiceStateStoppedCatpion { set; }
        string ServiceStateUnknownStateCaption { set; }
        string WindowsServiceStartNameLocalSystemCaption { set; }

        string ServiceStartModeAutoCaption { set; }
        string ServiceStartModeDisable { set; } 
        string ServiceStartModeManual { set; }
        string ServiceStartModeUnknown { set; } 
    }
}
