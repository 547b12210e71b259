/*
 * A non-root tree node view that is a command source and carries a settable, typed events handler.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessPointFunctionKeyTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessPointFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
    }
}
