/*
 * Extends the root tree node actions with four modal add dialogs that each return an
 * AddViewDialogResult, plus a wizard call returning bool. For each kind of added item (group,
 * person, visitor, asset) it declares a bool check on the last added item, a focus change and a
 * selection.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.Core;
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootAccessUsersTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
	{
		AddViewDialogResult ShowModalAddingAccessUserGroupView();

		AddViewDialogResult ShowModalAddingAccessUserPersonView();

		AddViewDialogResult ShowModalAddingAccessUserAssetView();

		AddViewDialogResult ShowModalAddingAccessUserVisitorView();

		bool ShowModalPersonOnlineCreationWizard();

		bool LastAddedGroupHasParent();
		void ChangeFocusedNodeToLastAddedGroup();
		void SelectLastAddedGroup();

		bool LastAddedPersonHasGroup();
		void ChangeFocusedNodeToLastAddedPerson();
		void SelectLastAddedPerson();

		bool LastAddedVisitorHasGroup();
		void ChangeFocusedNodeToLastAddedVisitor();
		void SelectLastAddedVisitor();

		bool LastAddedAssetHasGroup();
		void ChangeFocusedNodeToLastAddedAsset();
		void SelectLastAddedAsset();

		/// <summary>
		/// A read-only flag: the interface declares no setter, so only the implementation decides
		/// its value.
		/// </summary>
		bool IsVisitorManagementLicensed { get; }
	}
}
