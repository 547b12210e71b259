/*
 * Concrete rights-group root node with no members beyond a constructor that passes the tree view
 * to RootKoneRightsGroupTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneProfileCollectionRightsTreeNodeView : RootKoneRightsGroupTreeNodeView, IRootKoneProfileCollectionRightsTreeNodeView
    {
        public RootKoneProfileCollectionRightsTreeNodeView(ITreeView treeView) : base(treeView) { }
    }
}
