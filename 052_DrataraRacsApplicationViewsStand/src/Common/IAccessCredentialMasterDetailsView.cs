/*
 * Declares the credential master-details view, which adds tab switching and toggling of one tab to
 * the generic master-details contract.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialMasterDetailsView : IMasterDetailsView, IView, ICommandSource, IAccessCredentialMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// The new modifier hides the inherited EventsHandler with the credential-specific handler
		/// type.
		/// </summary>
		new IAccessCredentialMasterDetailsViewEvents EventsHandler { get; set; }

		void ShowPortProfilesTab();
		void ShowKoneAccessRightsTab();
		void ShowKoneDestinationCallTab();

		void ToggleOrganizationTab(bool enabled);
	}
}
