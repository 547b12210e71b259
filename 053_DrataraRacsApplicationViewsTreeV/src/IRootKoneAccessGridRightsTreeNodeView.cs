using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootKoneAccessGridRightsTreeNodeView.
    /// </summary>
    public interface IRootKoneAccessGridRightsTreeNodeView : IRootKoneRightsGroupTreeNodeView
    {

    }
}
