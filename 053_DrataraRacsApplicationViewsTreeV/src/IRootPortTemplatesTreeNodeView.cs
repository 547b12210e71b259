using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootPortTemplatesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootPortTemplatesTreeNodeView : IRootTreeNodeView
    {
        new IRootPortTemplatesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
