/*
 * Pairs a root tree node view, usable as a command source, with an events contract that adds a
 * single door assignment callback to root node events.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessPointDoorsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessPointDoorsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessPointDoorsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignAccessDoorCommand();
    }
}
