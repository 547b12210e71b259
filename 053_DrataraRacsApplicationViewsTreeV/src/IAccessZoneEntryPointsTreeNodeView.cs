/*
 * Root tree node view that is a command source, and its events contract, which adds one entry
 * point assignment callback to root node events.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneEntryPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessZoneEntryPointsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessZoneEntryPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignEntryAccessPointCommand();
    }
}
