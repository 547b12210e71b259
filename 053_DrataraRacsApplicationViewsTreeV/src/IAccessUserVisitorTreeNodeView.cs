/*
 * Defines a tree node view that is a command source, and its events contract: node events plus
 * five callbacks for two assignments, location display, a credential reset and card template
 * selection.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserVisitorTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessUserVisitorTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessUserVisitorTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAssignAccessCredentialCommand();
        void OnAssignAccessUserAssetCommand();
        void OnShowUserLocationCommand();
        void OnResetCredentialAPBCommand();
        void OnShowCardTemplateSelectViewCommand();
    }
}
