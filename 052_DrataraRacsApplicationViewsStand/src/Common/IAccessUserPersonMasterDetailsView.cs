/*
 * Declares the person master-details screen. It exposes the embedded list of assigned credentials
 * through AssignedCredentialsView and lets a caller hide the assets tab or turn the organizations
 * tab on or off.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonMasterDetailsView : IMasterDetailsView, IAccessUserPersonMasterDetailsViewLocalizableElements
	{
		IAccessUserPersonMasterDetailsViewEvents EventsHandler { get; set; }

		IAccessUserPersonAccessCredentialAssignedListView AssignedCredentialsView { get; }

		void HideAssetsTab();
		void ToggleOrganizationsTab(bool enable);
	}
}
