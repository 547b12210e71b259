/*
 * Captions for the automation point list grid and for its remote command button.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointListViewLocalizableElements
    {
        /// <summary>
        /// The grid column captions have a getter as well as a setter, so the view can return its
        /// current captions; the schedule null text and the button text are set-only.
        /// </summary>
        string GridColumnAccessControllerCaption { get; set; }

        string GridColumnScheduleCaption { get; set; }

        string GridColumnDefaultStateCaption { get; set; }

        string GridColumnSwitchingTimeCaption { get; set; }

        string GridColumnSwitchingTimeUnitCaption { get; set; }

        string GridColumnDelayBeforeSwitchingCaption { get; set; }

        string GridColumnDelayBeforeSwitchingUnitCaption { get; set; }

        string GridColumnResumingCaption { get; set; }

        string GridColumnStateCaption { get; set; }

        string GridColumnScheduleNullText { set; }

        string GridColumnLcdMessageCaption { get; set; }

        string GridColumnKeypadShortcutCaption { get; set; }

        string ButtonExecuteRemoteCommandText { set; }
    }
}
