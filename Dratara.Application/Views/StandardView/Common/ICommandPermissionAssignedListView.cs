using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The command permissions of a role (a tab of the roles' document): each command on each kind
    /// of system object, and whether the role may run it. Assign allows the selected rows' commands,
    /// remove-assignment denies them; a row is known by its index in the list filled last.
    /// </summary>
    public interface ICommandPermissionAssignedListView : IAssignedListView
    {
        /// <summary>The names of the kinds of system objects, by code.</summary>
        void FillSystemObjects(IDictionary<int, string> names);

        void FillCommands(IList<Command> commands);

        void FillControls(CommandPermission[] commandPermissions);
    }
}
