/*
 * Root tree node view for the access point outputs list, with no state or behaviour beyond the
 * typed event handler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointOutputsTreeNodeView :
    RootTreeNodeView,
    IAccessPointOutputsTreeNodeView,
    IAccessPointOutputsTreeNodeViewEvents
{
    public AccessPointOutputsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    /// <summary>
    /// The property is hidden with new, so code typed as RootTreeNodeView reads the untyped base
    /// property instead.
    /// </summary>
    public new IAccessPointOutputsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessPointOutputsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
