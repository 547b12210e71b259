/*
 * Root tree node view acting as a command source, with an events contract that extends root node
 * events by one exception person assignment callback.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAssetReturnControlZoneExceptionPersonsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAssetReturnControlZoneExceptionPersonsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAssetReturnControlZoneExceptionPersonsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignExceptionPersonCommand();
    }
}
