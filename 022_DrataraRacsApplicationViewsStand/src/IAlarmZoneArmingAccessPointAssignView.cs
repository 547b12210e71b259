/*
 * Declares an assign dialog for the access points that arm an alarm zone. It is built from the
 * generic assign, dialog, base view and command source contracts and their localizable texts, with
 * an events handler for user actions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneArmingAccessPointAssignView interface.
    /// </summary>
    public interface IAlarmZoneArmingAccessPointAssignView : IAssignView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IAssignViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneArmingAccessPointAssignViewEvents.
        /// </summary>
        IAlarmZoneArmingAccessPointAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes an array rather than a list, so callers pass a fixed set of AccessPoint entities
        /// to show.
        /// </summary>
        void FillControls(AccessPoint[] accessPoints);
    }
}
