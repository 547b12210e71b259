/*
 * List view contract for access doors. Doors arrive as an array, and lookup lists arrive for
 * schedules, auto-relock, elevator side and keypad shortcut values. The view can show or hide the
 * access controller column and swaps the selected rows with its handler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorListView : IListView, IListViewLocalizableElements, IAccessDoorListViewLocalizableElements
    {
        IAccessDoorListViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(AccessDoor[] accessDoors);

        void FillSchedules(IList<Schedule> schedules);

        void FillAutoRelockValues(List<ListItem> autoRelockValues);

        void FillElevatorSideValues(List<ListItem> elevatorSideValues);

        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        void ShowAccessControllerColumn();

        void HideAccessControllerColumn();

        void EnableShowAllowedUserAndCredentialsOption(bool enable);

        void UpdateSelectedRows(List<AccessDoor> accessDoors);

        /// <summary>
        /// Reads back the selected rows that the view counts as valid; UpdateSelectedRows is the
        /// matching call that writes doors into the selection.
        /// </summary>
        List<AccessDoor> GetSelectedValidDataRows();
    }
}
