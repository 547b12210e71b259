/*
 * Adds one callback to IListViewEvents for each command of the person list. Each callback takes no
 * input and returns nothing.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonListViewEvents : IListViewEvents
	{
		void OnTestCommand();
		void OnShowCreatePersonWizardCommand();
		void OnShowEditPersonWizardCommand();
		void OnShowDeletePersonWizardCommand();
		void OnShowCardTemplateSelectViewCommand();
		void OnDeletePermanentlyCommand();
		void OnAssignToGroupCommand();
		void OnShowDeletedViewCommand();
		void OnShowUsersDetailedReportViewCommand();
		void OnShowUsersLocationCommand();
		void OnSynchronizeCommand();
		void OnShowResetCredentialAPBCommand();
		void OnShowAddQuickAddCommand();



		/// <summary>
		/// This handler is separate from OnShowUsersDetailedReportViewCommand, so the report for
		/// the selected user has its own entry point.
		/// </summary>
		void OnShowSelectedUserDetailedReportViewCommand();

	}
}
