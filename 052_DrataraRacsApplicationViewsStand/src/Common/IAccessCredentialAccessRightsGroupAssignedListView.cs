/*
 * Declares the list of access rights groups assigned to a credential. FillControls loads
 * AssignedAccessRightsGroup rows, and SelectedAssignedAccessRightsGroup exposes the current one.
 * Enable and disable commands arrive through the events interface, beside the view's own Enable
 * and Disable methods for the selected group.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialAccessRightsGroupAssignedListView : IAssignedListView, IAccessCredentialAccessRightsGroupAssignedListViewLocalizableElements
	{
		IAccessCredentialAccessRightsGroupAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AssignedAccessRightsGroup[] accessRightsGroupes);
        void EnableSelectedAssignedAccessRightsGroup();
        void DisableSelectedAssignedAccessRightsGroup();
        AssignedAccessRightsGroup SelectedAssignedAccessRightsGroup { get; }
	}

	public interface IAccessCredentialAccessRightsGroupAssignedListViewEvents : IAssignedListViewEvents
	{
		void OnTestCommand();
		void OnEnableCommand();
		void OnDisableCommand();
	}

	public interface IAccessCredentialAccessRightsGroupAssignedListViewLocalizableElements
	{
		/// <summary>
		/// Button captions are write-only; the column captions can also be read.
		/// </summary>
		string ButtonEnableText { set; }
		string ButtonDisableText { set; }
        string GridColumnAccessRightsGroupNameCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
	}
}
