/*
 * Adds four read-only states to the generic tree node state machine: credential assignment, asset
 * assignment, and one each for showing the online edit and online delete wizards.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonTreeNodeViewPresenterFSM: ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAssigningAccessCredentials { get; }
        ITreeNodeViewState StateAssigningAccessUserAssets { get; }
        ITreeNodeViewState StateShowPersonOnlineEditWizard { get; }
        ITreeNodeViewState StateShowPersonOnlineDeleteWizard { get; }
    }
}
