/*
 * Root tree node view acting as a command source, together with an events contract that extends
 * root node events by one credential assignment callback.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserVisitorCredentialsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessUserVisitorCredentialsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessUserVisitorCredentialsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignAccessCredentialCommand();
    }
}
