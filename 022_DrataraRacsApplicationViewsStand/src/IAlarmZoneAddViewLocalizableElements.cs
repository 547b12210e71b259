/*
 * Receives the display texts of the alarm zone add view through setter-only string properties, so
 * text only flows into the view and can never be read back from it.
 */
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines common members of the views which supports FOCUS QLA FRAMEWORK Add Entity Process for Alarm zone.
	/// </summary>
	public interface IAlarmZoneAddViewLocalizableElements
	{
        string LabelName { set; }
        string LabelQuickDisarming { set; }
        string LabelArmingSchedule { set; }
        string LabelParent { set; }
        string LabelIncomingArmingTime { set; }
        string LabelDelayWhenNotReady { set; }
        string LabelDelayOnRequest { set; }
        string LabelPostponeAutoArming { set; }
        string LabelDisableAccess { set; }
        string LabelDescription { set; }
        /// <summary>
        /// The arming-schedule and parent selectors each take three texts: an empty text, a
        /// name-column header and, further down, a caption for their clear button.
        /// </summary>
        string ComboboxArmingScheduleEmptyText { set; }
        string ComboboxArmingScheduleNameColumnText { set; }
        string ComboboxParentEmptyText { set; }
        string ComboboxParentNameColumnText { set; }
        string GroupGeneralText { set; }
        string GroupPostponeAutoarming { set; }
        string LueArmingScheduleClearButtonText { set; }
        string LueParentClearButtonText { set; }
    }
}
