/*
 * List view of a door's assigned control commands. FillControls takes the assignments as an array,
 * while the command and function lists are passed in separately as IList.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorControlCommandListView : IListView, IControlCommandAssignedListViewLocalizableElements
    {
        IAccessDoorControlCommandListViewEvents EventsHandler { get; set; }

        void FillControls(AccessDoorControlCommand[] accessDoorControlCommands);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }
}
