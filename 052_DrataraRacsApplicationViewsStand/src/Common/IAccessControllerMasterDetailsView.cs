/*
 * Declares the master-details screen for access controllers, with a list beside a tabbed details
 * area. Each tab is shown or hidden on its own through a boolean Show method. Write-only captions
 * cover the two group headers and each tab. BlockViewUpdating and ToggleOrganizationsTab sit
 * beside the tab switches. The events interface adds only a test command to the master-details
 * base.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerMasterDetailsView : IMasterDetailsView, IAccessControllerMasterDetailsViewLocalizableElements
	{
		IAccessControllerMasterDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Each Show method takes one flag for its own tab, and no combined call exists, so every
		/// tab's visibility is set separately.
		/// </summary>
		void ShowAccessPointsTab(bool show);
		void ShowAccessDoorsTab(bool show);
		void ShowAccessZonesTab(bool show);
		void ShowPowerSuppliesTab(bool show);
        void ShowMainBoardsTab(bool show);
        void ShowAlarmZonesTab(bool show);
        void ShowAutomationPointsTab(bool show);
        void ShowCredentialDataInputsTab(bool show);
        void ShowInputsTab(bool show);
        void ShowOutputsTab(bool show);
        void ShowFunctionKeysTab(bool show);
        void ShowControlCommandsTab(bool show);
        void ShowDisplayTab(bool show);
        void ShowDevicesTab(bool show);
        void ShowCredentialsTab(bool show);
        void ShowRightsesTab(bool show);
        void ShowAccessFloorsTab(bool show);
        void ShowElevatorAccessPointsTab(bool show);
        void ShowLicenseTab(bool show);
        void ShowCapabilitiesTab(bool show);
        void ShowResourcesTab(bool show);

        void BlockViewUpdating();

        /// <summary>
        /// Takes a license permission flag. The organizations tab has a caption but no Show method
        /// of its own, so this is its only switch here.
        /// </summary>
        void ToggleOrganizationsTab(bool isLicenseAllow);
		
	}

    public interface IAccessControllerMasterDetailsViewEvents
		: IMasterDetailsViewEvents
	{
		void OnTestCommand();
	}

	public interface IAccessControllerMasterDetailsViewLocalizableElements
	{
        /// <summary>
        /// Header captions for the list and details groups; the per-tab captions follow, with
        /// TabDetailsText for the details tab.
        /// </summary>
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabMainBoardsText { set; }
		string TabLicenseText { set; }
		string TabCapabilitiesText { set; }
		string TabPowerSuppliesText { set; }
		string TabAccessPointText { set; }
		string TabElevatorPointsText { set; }
		string TabAccessDoorsText { set; }
		string TabAccessFloorsText { set; }
		string TabCredentialDataInputsText { set; }
		string TabAccessZonesText { set; }
		string TabAlarmZonesText { set; }
		string TabAutomationPointsText { set; }
		string TabInputsText { set; }
		string TabOutputsText { set; }
		string TabFunctionKeysText { set; }
		string TabDisplaysText { set; }
		string TabControlCommandsText { set; }
		string TabResourcesText { set; }
		string TabCredentialsText { set; }
		string TabRightsText { set; }
		string TabOrganizationsText { set; }
	}
}
