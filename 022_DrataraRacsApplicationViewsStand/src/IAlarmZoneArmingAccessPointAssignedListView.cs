/*
 * Declares the list view of access points already assigned to arm an alarm zone. Unlike the assign
 * dialog, it derives from IView instead of IDialog.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneArmingAccessPointAssignedListView interface.
    /// </summary>
    public interface IAlarmZoneArmingAccessPointAssignedListView : IAssignedListView, IView, IBaseView, ICommandSource,
        IAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneArmingAccessPointAssignedListViewEvents.
        /// </summary>
        IAlarmZoneArmingAccessPointAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Same signature as the assign dialog's FillControls, so both views receive access points
        /// as an AccessPoint array.
        /// </summary>
        void FillControls(AccessPoint[] accessPoints);
    }
}
