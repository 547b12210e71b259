/*
 * Root tree node view for the access point control commands list; the root base class keeps the
 * handler and this class only re-types it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointControlCommandsTreeNodeView :
    RootTreeNodeView,
    IAccessPointControlCommandsTreeNodeView,
    IAccessPointControlCommandsTreeNodeViewEvents
{
    public AccessPointControlCommandsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    /// <summary>
    /// Because the property is declared new rather than override, base-typed references skip it.
    /// </summary>
    public new IAccessPointControlCommandsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessPointControlCommandsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
