/*
 * Tree node view for an Otis virtual terminal. It has no commands and only presents the inherited
 * events handler as this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class OtisVirtualTerminalTreeNodeView : TreeNodeView, IOtisVirtualTerminalTreeNodeView, IOtisVirtualTerminalTreeNodeViewEvents
{
    #region Constructors

    public OtisVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IOtisVirtualTerminalTreeNodeView Members

    public new IOtisVirtualTerminalTreeNodeViewEvents EventsHandler
    {
        // This cast throws InvalidCastException if the stored handler is non-null but of another
        // type.
        get => (IOtisVirtualTerminalTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
