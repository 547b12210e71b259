/*
 * Root tree node view that is a command source, with an events contract adding a single credential
 * assignment callback on top of root node events.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserPersonCredentialsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessUserPersonCredentialsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessUserPersonCredentialsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignAccessCredentialCommand();
    }
}
