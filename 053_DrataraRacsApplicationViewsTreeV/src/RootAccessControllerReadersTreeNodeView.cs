/*
 * Root tree node exposing the base events handler under the readers events interface.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessControllerReadersTreeNodeView : RootTreeNodeView, IRootAccessControllerReadersTreeNodeView
{
    /// <summary>
    /// The tree view goes unchanged to the base constructor, and no other setup happens here.
    /// </summary>
    public RootAccessControllerReadersTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootAccessControllerReadersTreeNodeViewEvents EventsHandler
    {
        // A mismatched stored handler throws InvalidCastException on read.
        get => (IRootAccessControllerReadersTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
