/*
 * Adds five read-only IRootTreeNodeViewState properties to the root state-machine contract. Four
 * are named for the add dialogs and one for the wizard.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootAccessUsersTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
	{
		IRootTreeNodeViewState StateAddingAccessUserGroup {
			get;
		}

		IRootTreeNodeViewState StateAddingAccessUserPerson {
			get;
		}

		IRootTreeNodeViewState StateAddingAccessUserAsset {
			get;
		}

		IRootTreeNodeViewState StateAddingAccessUserVisitor {
			get;
		}

		IRootTreeNodeViewState StateShowPersonOnlineCreationWizard {
			get;
		}
	}
}
