/*
 * Texts the alarm zone list view receives: grid column captions, placeholders for a zone with no
 * arming schedule or parent, and the caption of the remote-command button.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneListViewLocalizableElements
    {
        #region Grid column captions

        //AccessController
        string GridColumnAccessControllerCaption { get; set; }

        //Schedule
        string GridColumnScheduleCaption { get; set; }

        //Parent
        string GridColumnParentCaption { get; set; }

        //QuickDisarming
        string GridColumnQuickDisarmingCaption { get; set; }

        //IncomingArmingTime
        string GridColumnIncomingArmingTimeCaption { get; set; }

        //DelayWhenNotReady
        string GridColumnDelayWhenNotReadyCaption { get; set; }

        //DelayOnRequest
        string GridColumnDelayOnRequestCaption { get; set; }

        //PostponeAutoArming
        string GridColumnPostponeAutoArmingCaption { get; set; }

        //DisableAccess
        string GridColumnDisableAccessCaption { get; set; }

        //AdjustValue
        string GridColumnAdjustValueCaption { get; set; }

        //LcdMessage
        string GridColumnLcdMessageCaption { get; set; }

        //KeypadShortcut
        string GridColumnKeypadShortcutCaption { get; set; }

        #endregion
        /// <summary>
        /// This text can only be set, while NullParentText below can also be read back.
        /// </summary>
        string NullArmingScheduleText { set; }

        string NullParentText { get; set; }

        /// <summary>
        /// Set-only caption, like the arming schedule placeholder above.
        /// </summary>
        string ButtonExecuteRemoteCommandText { set; }
    }
}
