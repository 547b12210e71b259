/*
 * Declares view contracts for two kinds of device: one described by a MAC address and description
 * (add, details, edit, list and master–details views), and a network device described by IP
 * address, port, communication password and timeout (add, details, edit and list views, plus an
 * initialization dialog). Each view extends shared base views and localizable-element interfaces
 * that receive caption texts, and exposes an EventsHandler that receives its notifications. The
 * add views read entered values back through get-only properties and accept defaults from a Device
 * through SetDefaultValues. The initialization dialog is filled with a Device, raises start and
 * cancel notifications, and reports progress through text messages and progress-bar calls.
 */
#region Using directives

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    #region RacsDeviceAddView

    /// <summary>
    /// Set-only captions for the MAC-addressed device add view, including the caption of a discover
    /// button.
    /// </summary>
    public interface IRacsDeviceAddViewLocalizableElements : IAddViewLocalizableElements
    {
        #region Properties

        string LabelName { set; }
        string LabelDescription { set; }
        string LabelMacAddress { set; }
        string GroupGeneralText { set; }
        string ButtonDiscoverText { set; }

        #endregion
    }

    /// <summary>
    /// Notifications from the device add view; OnDiscoverDevices matches the discover button
    /// captioned above.
    /// </summary>
    public interface IRacsDeviceAddViewEvents : IAddViewEvents
    {
        #region Methods

        void OnTestCommand();
        void OnDiscoverDevices();

        #endregion
    }

    /// <summary>
    /// Add view for a MAC-addressed device. Callers read the entered name, MAC address and
    /// description back through the getters.
    /// </summary>
    public interface IRacsDeviceAddView : IAddView, IAddViewLocalizableElements, IRacsDeviceAddViewLocalizableElements
    {
        #region Properties

        IRacsDeviceAddViewEvents EventsHandler { get; set; }

        string DeviceName { get; }
        string MacAddress { get; }
        string Description { get; }

        #endregion

        #region Methods

        /// <summary>
        /// SetDefaultValues fills the view from a Device, while SetMacAddress and SetDescription
        /// each write a single field, so one field can be updated without resetting the others.
        /// </summary>
        void SetDefaultValues(Dratara.Racs.Domain.MainModule.Entities.Device device);
        void SetMacAddress(string macAddress);
        void SetDescription(string description);

        #endregion
    }

    #endregion

    #region RacsDeviceDetailsView

    /// <summary>
    /// Details view for a MAC-addressed device, layering the device-specific contracts on the
    /// generic details view and its captions.
    /// </summary>
    public interface IRacsDeviceDetailsView : IDeviceDetailsView, IDetailsView, IDetailsViewLocalizableElements,
        IDeviceDetailsViewLocalizableElements, IRacsDeviceDetailsViewLocalizableElements
    {
        #region Properties

        IRacsDeviceDetailsViewEvents EventsHandler { get; set; }

        #endregion
    }

    #endregion

    #region RacsDeviceEditView

    /// <summary>
    /// Set-only captions for the device edit view, covering name, MAC address, comment, hardware
    /// and firmware revisions, signature, description and two group boxes.
    /// </summary>
    public interface IRacsDeviceEditViewLocalizableElements : IEditViewLocalizableElements
    {
        #region Properties

        string LabelName { set; }
        string LabelMacAddress { set; }
        string LabelComment { set; }
        string LabelHardwareRevision { set; }
        string LabelFirmwareRevision { set; }
        string LabelSignature { set; }
        string LabelDescription { set; }
        string GroupGeneral { set; }
        string GroupDeviceInfo { set; }

        #endregion
    }

    /// <summary>
    /// Edit view for a MAC-addressed device. Beyond the inherited members it exposes only
    /// MacAddress and Description as extra read-back values.
    /// </summary>
    public interface IRacsDeviceEditView : IDeviceEditView, IEditView, IEditViewLocalizableElements, IRacsDeviceEditViewLocalizableElements
    {
        #region Properties

        IRacsDeviceEditViewEvents EventsHandler { get; set; }

        string MacAddress { get; }
        string Description { get; }

        #endregion
    }

    #endregion

    #region RacsDeviceListView

    /// <summary>
    /// Adds a MAC address column caption to the shared device list captions; it can be both set and
    /// read.
    /// </summary>
    public interface IRacsDeviceListViewLocalizableElements : IDeviceListViewLocalizableElements
    {
        #region Properties

        string GridColumnMacAddressCaption { get; set; }

        #endregion
    }

    #endregion

    #region RacsDeviceMasterDetailsView

    /// <summary>
    /// Provides only the caption of the devices tab.
    /// </summary>
    public interface IRacsDeviceMasterDetailsViewLocalizableElements
    {
        #region Properties

        string TabDevicesText { set; }

        #endregion
    }

    #endregion

    #region RacsNetDeviceAddView

    /// <summary>
    /// Set-only captions for the network device add view: name, IP address, port, communication
    /// password, timeout and the general group box.
    /// </summary>
    public interface IRacsNetDeviceAddViewLocalizableElements : IAddViewLocalizableElements
    {
        #region Properties

        string LabelName { set; }
        string LabelIPAddress { set; }
        string LabelIPPort { set; }
        string LabelCommunicationPassword { set; }
        string LabelCommunicationTimeout { set; }
        string GroupGeneralText { set; }

        #endregion
    }

    public interface IRacsNetDeviceAddViewEvents : IAddViewEvents
    {
        #region Methods

        void OnTestCommand();

        #endregion
    }

    /// <summary>
    /// Add view for a network device. Its getters return the entered connection settings, and
    /// SetDefaultValues fills them from a Device.
    /// </summary>
    public interface IRacsNetDeviceAddView : IAddView, IAddViewLocalizableElements, IRacsNetDeviceAddViewLocalizableElements
    {
        #region Properties

        IRacsNetDeviceAddViewEvents EventsHandler { get; set; }

        string DeviceName { get; }
        string IpAddress { get; }
        /// <summary>
        /// IpPort is a short, so its range is -32768 to 32767.
        /// </summary>
        short IpPort { get; }
        string CommunicationPassword { get; }
        int CommunicationTimeout { get; }

        #endregion

        #region Methods

        void SetDefaultValues(Dratara.Racs.Domain.MainModule.Entities.Device device);

        #endregion
    }

    #endregion

    #region RacsNetDeviceDetailsView

    /// <summary>
    /// Adds only the communication password and timeout captions; the other details captions come
    /// from the shared details interfaces.
    /// </summary>
    public interface IRacsNetDeviceDetailsViewLocalizableElements
    {
        #region Properties

        string LabelCommunicationPassword { set; }
        string LabelCommunicationTimeout { set; }

        #endregion
    }

    /// <summary>
    /// Details view for a network device, combining the generic details and device details
    /// contracts with the captions above.
    /// </summary>
    public interface IRacsNetDeviceDetailsView : IDeviceDetailsView, IDetailsView, IDetailsViewLocalizableElements,
        IDeviceDetailsViewLocalizableElements, IRacsNetDeviceDetailsViewLocalizableElements
    {
        #region Properties

        IRacsNetDeviceDetailsViewEvents EventsHandler { get; set; }

        #endregion
    }

    #endregion

    #region RacsNetDeviceEditView

    /// <summary>
    /// Set-only captions for the network device edit view, covering the connection settings and the
    /// device information fields.
    /// </summary>
    public interface IRacsNetDeviceEditViewLocalizableElements : IEditViewLocalizableElements
    {
        #region Properties

        string LabelName { set; }
        string LabelIPAddress { set; }
        string LabelIPPort { set; }
        string LabelComment { set; }
        string LabelCommunicationPassword { set; }
        string LabelCommunicationTimeout { set; }
        string LabelHardwareRevision { set; }
        string LabelFirmwareRevision { set; }
        string LabelSignature { set; }
        string LabelDescription { set; }
        string GroupGeneral { set; }
        string GroupDeviceInfo { set; }

        #endregion
    }

    /// <summary>
    /// Edit view for a network device. It reads back the same connection values as the add view,
    /// but has no DeviceName getter of its own.
    /// </summary>
    public interface IRacsNetDeviceEditView : IDeviceEditView, IEditView, IEditViewLocalizableElements, IRacsNetDeviceEditViewLocalizableElements
    {
        #region Properties

        IRacsNetDeviceEditViewEvents EventsHandler { get; set; }

        string IpAddress { get; }
        short IpPort { get; }
        string CommunicationPassword { get; }
        int CommunicationTimeout { get; }

        #endregion
    }

    #endregion

    #region RacsNetDeviceInitializationView

    /// <summary>
    /// Set-only captions for the initialization dialog: two group boxes, two device labels and the
    /// start and close buttons.
    /// </summary>
    public interface IRacsNetDeviceInitializationViewLocalizableElements
    {
        #region Properties

        string GroupDeviceDetailsText { set; }
        string GroupInitializationStatusText { set; }
        string LabelDeviceName { set; }
        string LabelDeviceAddress { set; }
        string ButtonStartText { set; }
        string ButtonCloseText { set; }

        #endregion
    }

    /// <summary>
    /// Dialog notifications for starting and for cancelling initialization.
    /// </summary>
    public interface IRacsNetDeviceInitializationViewEvents : IDialogEvents
    {
        #region Methods

        void OnStartCommand();
        void OnCancelCommand();

        #endregion
    }

    /// <summary>
    /// Initialization dialog for a network device. FillDeviceInfo shows the Device, the Append*
    /// methods add status text, and the progress methods drive a progress display.
    /// </summary>
    public interface IRacsNetDeviceInitializationView : IDialog, IDialogLocalizableElements, IRacsNetDeviceInitializationViewLocalizableElements
    {
        #region Properties

        IRacsNetDeviceInitializationViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        void FillDeviceInfo(Dratara.Racs.Domain.MainModule.Entities.Device device);
        /// <summary>
        /// Each Append* method takes an optional bold flag that defaults to false; the variants
        /// differ only in the kind of message their names give.
        /// </summary>
        void AppendMessage(string message, bool bold = false);
        void AppendInfoMessage(string message, bool bold = false);
        void AppendErrorMessage(string errorMessage, bool bold = false);
        void AppendWarnMessage(string warnMessage, bool bold = false);
        void AppendSuccessMessage(string successMessage, bool bold = false);
        /// <summary>
        /// Clears the status output built up by the Append* calls.
        /// </summary>
        void ClearSynchronizationStatus();
        /// <summary>
        /// Sets a message and an integer status for the progress bar in a single call; ShowProgress
        /// takes only the progress value.
        /// </summary>
        void SetProgressBarProperties(string msg, int status);
        void ShowProgress(int progress);
        /// <summary>
        /// ShowProgressAnimation and HideProgressAnimation are a pair that switch an animated
        /// progress indicator on and off.
        /// </summary>
        void ShowProgressAnimation();
        void HideProgressAnimation();

        #endregion
    }

    #endregion

    #region RacsNetDeviceListView

    /// <summary>
    /// Network device list notifications, combining the device list and generic list events and
    /// adding a device initialization command.
    /// </summary>
    public interface IRacsNetDeviceListViewEvents : IDeviceListViewEvents, IListViewEvents
    {
        #region Methods

        void OnInitializeDeviceCommand();

        #endregion
    }

    /// <summary>
    /// Column and button captions for the network device list; both can be read as well as set.
    /// </summary>
    public interface IRacsNetDeviceListViewLocalizableElements
    {
        #region Properties

        string GridColumnIpPortCaption { get; set; }
        string ButtonInitializeDeviceText { get; set; }

        #endregion
    }

    #endregion
}
