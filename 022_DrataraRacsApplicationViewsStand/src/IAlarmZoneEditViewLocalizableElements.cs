/*
 * Receives the display texts of the alarm zone edit view through setter-only string properties;
 * its eighteen members match the add-view interface name for name, so both views take the same set
 * of texts.
 */
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines common members of the views which supports FOCUS QLA FRAMEWORK Edit Entity Process for Alarm zone.
	/// </summary>
	public interface IAlarmZoneEditViewLocalizableElements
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
        string ComboboxArmingScheduleEmptyText { set; }
        string ComboboxArmingScheduleNameColumnText { set; }
        string ComboboxParentEmptyText { set; }
        string ComboboxParentNameColumnText { set; }
        /// <summary>
        /// The general and postpone-autoarming group captions are set like the labels; with no
        /// getter, a view that needs a caption later must keep its own copy.
        /// </summary>
        string GroupGeneralText { set; }
        string GroupPostponeAutoarming { set; }
        string LueArmingScheduleClearButtonText { set; }
        string LueParentClearButtonText { set; }
    }
}
