/*
 * List contract for rights groups assigned to a credential. The presenter fills the rows, reads
 * SelectedAssignedAccessRightsGroup, and enables or disables that selected entry.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsGroupAssignedListView : IAssignedListView, IAccessCredentialAccessRightsGroupAssignedListViewLocalizableElements
	{
        IAccessCredentialAccessRightsGroupAssignedListViewEvents EventsHandler { get; set; }

	    void FillControls(AssignedAccessRightsGroup[] accessRightsGroupes);

        void EnableSelectedAssignedAccessRightsGroup();
        void DisableSelectedAssignedAccessRightsGroup();

	    AssignedAccessRightsGroup SelectedAssignedAccessRightsGroup { get; }
    }
}
