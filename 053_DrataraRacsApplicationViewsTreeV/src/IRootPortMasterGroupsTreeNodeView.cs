using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootPortMasterGroupsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootPortMasterGroupsTreeNodeView : IRootTreeNodeView
    {
        new IRootPortMasterGroupsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
