/*
 * Concrete rights-group root node that adds nothing to RootKoneRightsGroupTreeNodeView beyond a
 * public constructor passing the tree view on.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneAccessGridRightsTreeNodeView : RootKoneRightsGroupTreeNodeView, IRootKoneAccessGridRightsTreeNodeView
    {
        public RootKoneAccessGridRightsTreeNodeView(ITreeView treeView) : base(treeView) { }
    }
}
