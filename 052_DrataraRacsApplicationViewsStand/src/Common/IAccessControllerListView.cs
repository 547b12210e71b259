/*
 * Declares the grid of access controllers and the device operations it can trigger. FillControls
 * takes the whole controller array. The events interface adds one callback per device operation on
 * top of the list base. The localizable interface carries captions for the grid columns and for
 * the command buttons.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerListView : IListView, IAccessControllerListViewLocalizableElements
	{
		IAccessControllerListViewEvents EventsHandler { get; set; }

		void FillControls(AccessController[] accessControllers);
	}

	public interface IAccessControllerListViewEvents
		: IListViewEvents
	{
		void OnTestCommand();
		void OnInitializeDeviceCommand();
		void OnSendConfigurationDumpCommand();
		void OnSetClockCommand();
		void OnRestartControllerCommand();
        /// <summary>
        /// Kept separate from OnRestartControllerCommand so a handler can tell a plain restart from
        /// one that also clears dynamic data.
        /// </summary>
        void OnRestartControllerWithDynamicDataClearCommand();
        void OnSetCommunicationKeyCommand();
        void OnSetLicenseFileCommand();
	    void OnUpdateFirmwareCommand();
		void OnAssignNetworkCommand();
		void OnHardwareResourcesConfigurationCommand();
	}

	public interface IAccessControllerListViewLocalizableElements
	{
		/// <summary>
		/// These captions have getters as well as setters, so the text currently applied can be
		/// read back.
		/// </summary>
		string GridColumnAddressCaption { get; set; }
		string GridColumnMACAddressCaption { get; set; }
		string ButtonCommandsText { get; set; }
		string DiscoveryControllerText { get; set; }
		string ButtonSendConfigurationDumpText { get; set; }
		string ButtonSetClockText { get; set; }
		string ButtonRestartControllerText { get; set; }
        string ButtonRestartControllerWithDynamicDataClearText { get; set; }
        string ButtonSetCommunicationKeyText { get; set; }
        string ButtonSetLicenseFileText { get; set; }
        string ButtonUpdateFirmwareText { get; set; }
        string ButtonMoveToAnotherSystemText { get; set; }
		string ButtonHardwareResourcesConfigurationText { get; set; }
	}
}
