/*
 * Tree node view that is also a command source, with a typed events handler exposed through a
 * get/set property.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessPositiveRuleTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessPositiveRuleTreeNodeViewEvents EventsHandler { get; set; }
    }
}
