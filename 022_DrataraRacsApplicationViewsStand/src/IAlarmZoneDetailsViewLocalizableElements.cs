using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines common members of the views which supports FOCUS QLA FRAMEWORK Details Entity Process for Alarm zone.
	/// </summary>
	public interface IAlarmZoneDetailsViewLocalizableElements
	{
        /// <summary>
        /// The details screen is read-only, so it carries no combobox or clear-button captions,
        /// only labels and group headers.
        /// </summary>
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
        string GroupGeneralText { set; }
        string GroupPostponeAutoarming { set; }
        /// <summary>
        /// These two have getters because the view reads them back to display when the arming
        /// schedule or parent is null.
        /// </summary>
        string NullArmingScheduleText { get; set; }
        string NullParentText { get; set; }
    }
}
