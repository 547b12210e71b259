/*
 * An assign view for access points on a main board, built on TreeNodeAssignView, that exposes the
 * events handler under its own interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class MainBoardAccessPointTreeNodeAssignView : TreeNodeAssignView, IMainBoardAccessPointTreeNodeAssignView, IMainBoardAccessPointTreeNodeAssignViewEvents
{
    public MainBoardAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IMainBoardAccessPointTreeNodeAssignViewEvents EventsHandler
    {
        // Reading through this typed getter throws if the base property was given a handler that
        // lacks this interface.
        get => (IMainBoardAccessPointTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
