/*
 * Concrete rights-group root node whose only member hands the tree view to
 * RootKoneRightsGroupTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneProfileRightsTreeNodeView : RootKoneRightsGroupTreeNodeView, IRootKoneProfileRightsTreeNodeView
    {
        public RootKoneProfileRightsTreeNodeView(ITreeView treeView) : base(treeView) { }
    }
}
