/*
 * Declares the dialog that lists devices found by discovery. The found IDeviceUri values are
 * passed in through FillControls, and the user's pick is read back with GetSelectedDeviceUri. OK
 * and cancel reach the presenter as separate events.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using System.Collections.Generic;
    using Dratara.Application.Views.Core;
    using Dratara.Infrastructure.Cctv.Common;

    public interface ICctvDeviceDiscoveryViewLocalizableElements {
        string GridColumnDeviceAddressCaption { set; }
        string GridColumnDevicePortCaption { set; }

        string ButtonApplyText { set; }
        string ButtonCancelText { set; }
    }

    public interface ICctvDeviceDiscoveryViewEvents : IDialogEvents {
        void OnOKCommand();
        void OnCancelCommand();
    }

    public interface ICctvDeviceDiscoveryView : IDialog,
         ICctvDeviceDiscoveryViewLocalizableElements {

        new ICctvDeviceDiscoveryViewEvents EventsHandler {
            get;
            set;
        }

        void FillControls(IList<IDeviceUri> deviceUris);
        /// <summary>
        /// There is no matching enable call, so this interface offers no way to turn the OK button
        /// back on.
        /// </summary>
        void DisableOkButton();
        /// <summary>
        /// Returns an IDeviceUri, the same type that the add and edit forms accept in
        /// FillDeviceAddress.
        /// </summary>
        IDeviceUri GetSelectedDeviceUri();
    }
}
