/*
 * An assign view for fingerprint-device nodes under an organization; construction and behaviour
 * come from TreeNodeAssignView, and the handler is narrowed here.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

/// <summary>
/// The class implements its own events interface, so an instance could be passed as its own
/// handler.
/// </summary>
public class OrganizationFingerprintDeviceTreeNodeAssignView : TreeNodeAssignView, IOrganizationFingerprintDeviceTreeNodeAssignView, IOrganizationFingerprintDeviceTreeNodeAssignViewEvents
{
    public OrganizationFingerprintDeviceTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IOrganizationFingerprintDeviceTreeNodeAssignViewEvents EventsHandler
    {
        get => (IOrganizationFingerprintDeviceTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
