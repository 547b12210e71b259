/*
 * An assign view for authentication-factor nodes under an organization, built on
 * TreeNodeAssignView, whose only addition is a handler typed to the authentication-factor events
 * interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationCredentialAuthenticationFactorTreeNodeAssignView : TreeNodeAssignView, IOrganizationCredentialAuthenticationFactorTreeNodeAssignView, IOrganizationCredentialAuthenticationFactorTreeNodeAssignViewEvents
{
    public OrganizationCredentialAuthenticationFactorTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IOrganizationCredentialAuthenticationFactorTreeNodeAssignViewEvents EventsHandler
    {
        // Reading the handler here throws if a handler of another type was stored through the base
        // property; null passes through.
        get => (IOrganizationCredentialAuthenticationFactorTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
