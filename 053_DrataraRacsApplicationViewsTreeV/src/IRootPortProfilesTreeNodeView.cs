using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootPortProfilesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootPortProfilesTreeNodeView : IRootTreeNodeView
    {
        new IRootPortProfilesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
