/*
 * Tree node view that is also a command source, with a typed events handler exposed for get and
 * set.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneOutputTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessZoneOutputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
