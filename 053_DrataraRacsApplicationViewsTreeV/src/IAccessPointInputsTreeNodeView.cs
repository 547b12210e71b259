/*
 * Root-level tree node view, also a command source, whose events handler can be read and replaced.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessPointInputsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessPointInputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
