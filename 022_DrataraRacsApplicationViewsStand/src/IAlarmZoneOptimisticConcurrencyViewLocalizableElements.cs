/*
 * Captions for the alarm zone conflict dialog's grid columns, plus placeholders for a zone with no
 * arming schedule or parent. Unlike the list view's set, it has no access controller, LCD message
 * or keypad shortcut columns.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneOptimisticConcurrencyViewLocalizableElements
    {
        #region Grid column captions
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

        //AdjustValue
        string GridColumnAdjustValueCaption { get; set; }

        //DisableAccess
        string GridColumnDisableAccessCaption { get; set; }

        #endregion
        /// <summary>
        /// Here this text can be read back as well as set, unlike the set-only member of the same
        /// name on the list view.
        /// </summary>
        string NullArmingScheduleText { get; set; }

        string NullParentText { get; set; }

    }
}
