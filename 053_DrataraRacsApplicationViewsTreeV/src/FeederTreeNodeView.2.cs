/*
 * Tree node view for a feeder. It has no commands and only narrows the inherited events handler to
 * the feeder events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class FeederTreeNodeView : TreeNodeView, IFeederTreeNodeView, IFeederTreeNodeViewEvents
{
    #region Constructors

    public FeederTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IFeederTreeNodeView Members

    public new IFeederTreeNodeViewEvents EventsHandler
    {
        // This cast throws if the stored handler is non-null but of another type.
        get => (IFeederTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
