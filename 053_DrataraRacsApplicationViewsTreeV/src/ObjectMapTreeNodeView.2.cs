/*
 * Tree node view that forwards its edit-map-elements command to the TreeNodeView base's events
 * handler, retyped as IObjectMapTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class ObjectMapTreeNodeView : TreeNodeView, IObjectMapTreeNodeView, IObjectMapTreeNodeViewEvents
{
    public ObjectMapTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IObjectMapTreeNodeViewEvents EventsHandler
    {
        // A handler of another type makes this getter throw InvalidCastException.
        get => (IObjectMapTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }

    public void OnEditMapElementsCommand()
    {
        // With no handler assigned, the command is dropped.
        EventsHandler?.OnEditMapElementsCommand();
    }
}
