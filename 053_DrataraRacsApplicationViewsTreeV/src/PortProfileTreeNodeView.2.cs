/*
 * Tree node view for a port profile. It has no commands and only narrows the inherited events
 * handler to the port-profile events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class PortProfileTreeNodeView : TreeNodeView, IPortProfileTreeNodeView, IPortProfileTreeNodeViewEvents
{
    #region Constructors

    public PortProfileTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IPortProfileTreeNodeView Members

    public new IPortProfileTreeNodeViewEvents EventsHandler
    {
        // This cast throws if the stored handler is non-null but of another type.
        get => (IPortProfileTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
