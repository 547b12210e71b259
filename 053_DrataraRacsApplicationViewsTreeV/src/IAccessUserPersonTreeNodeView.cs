/*
 * Defines a tree node view that is a command source, and its events contract, which extends node
 * events with seven callbacks covering assignments, edit and delete wizards, location display, a
 * credential reset and card template selection.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessUserPersonTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessUserPersonTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessUserPersonTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAssignAccessCredentialCommand();
        void OnAssignAccessUserAssetCommand();
        void OnShowPersonEditOnlineWizardCommmand();
        void OnShowPersonDeleteOnlineWizardCommand();
        void OnShowUserLocationCommand();
        void OnResetCredentialAPBCommand();
        void OnShowCardTemplateSelectViewCommand();
    }
}
