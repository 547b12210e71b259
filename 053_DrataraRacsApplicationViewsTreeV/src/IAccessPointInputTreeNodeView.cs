/*
 * Non-root tree node view that is also a command source, exposing a get-and-set events handler
 * property.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessPointInputTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessPointInputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
