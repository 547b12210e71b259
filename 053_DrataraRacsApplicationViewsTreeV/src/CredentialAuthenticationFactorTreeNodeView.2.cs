/*
 * Tree node view with no commands of its own; it only retypes the TreeNodeView base's events
 * handler as ICredentialAuthenticationFactorTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class CredentialAuthenticationFactorTreeNodeView : TreeNodeView, ICredentialAuthenticationFactorTreeNodeView,
    ICredentialAuthenticationFactorTreeNodeViewEvents
{
    public CredentialAuthenticationFactorTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new ICredentialAuthenticationFactorTreeNodeViewEvents EventsHandler
    {
        // A stored handler that does not implement this interface makes the getter throw
        // InvalidCastException.
        get => (ICredentialAuthenticationFactorTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
