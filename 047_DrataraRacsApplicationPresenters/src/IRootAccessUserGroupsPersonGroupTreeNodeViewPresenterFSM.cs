/*
 * Adds one read-only IRootTreeNodeViewState named for the online creation wizard to the root
 * state-machine contract.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
	{
		IRootTreeNodeViewState StateShowPersonOnlineCreationWizard {
			get;
		}
	}
}
