/*
 * Root tree node view contract that doubles as a command source and exposes a settable events
 * handler of its own type.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessPointFunctionKeysTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessPointFunctionKeysTreeNodeViewEvents EventsHandler { get; set; }
    }
}
