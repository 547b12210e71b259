/*
 * Declares the details panel for a CCTV device. FillControls has two overloads: one takes only the
 * device, and one also takes CctvDeviceAdditionalParameters. Optional fields are shown or hidden
 * one at a time with bool calls. The authentication combo is filled with ListItem entries and its
 * selection is set by a byte value.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Cctv.Persistance;
    using Dratara.Infrastructure.Cctv.Common;

    public interface ICctvDeviceDetailsViewLocalizableElements {
        string LabelProvider { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelRtspPort { set; }
        string LabelEnableSsl { set; }
        string LabelUser { set; }
        string LabelPassword { set; }
        string LabelAuthentication { set;}
        string LabelAdditionalParameters { set; }
        string LabelRtspAddress { set; }
        string GroupAuthorizationInfoText { set; }
        string GroupGeneralText { set; }
        /// <summary>
        /// Named LabelSdkPath here, while the add and edit forms use LabelIxdalinSdkPath.
        /// </summary>
        string LabelSdkPath { set; }

    }

    public interface ICctvDeviceDetailsViewEvents : IDetailsViewEvents {
        void OnTestCommand();
    }

    public interface ICctvDeviceDetailsView : IDetailsView,
         ICctvDeviceDetailsViewLocalizableElements {

        new ICctvDeviceDetailsViewEvents EventsHandler {
            get;
            set;
        }

        void FillControls(CctvDevice cctvDevice);
        /// <summary>
        /// Use this overload when the additional parameters are at hand; the single-argument form
        /// takes the device alone.
        /// </summary>
        void FillControls(CctvDevice cctvDevice, CctvDeviceAdditionalParameters additionalParameters);
        /// <summary>
        /// Takes a byte, the same form the add and edit views use for this call.
        /// </summary>
        void SetComboAuthenticateType(byte authenticateType);
        /// <summary>
        /// ShowUserField and ShowAuthenticationTypeCombo take a bool like the ShowHide methods
        /// below, but are named without Hide.
        /// </summary>
        void ShowUserField(bool show);
        void ShowAuthenticationTypeCombo(bool show);
        void ShowHideAdditionalParametersTextBox(bool show);
        void ShowHideRtspAddressTextBox(bool show);
        void ShowHidePortTextBox(bool show);
        void ShowHideSslCheckBox(bool show);
        void ShowHideRtspPort(bool show);
        void FillAuthenticationTypes(IList<ListItem> providers);
        void FillRtspAddress(string rtspAddress);
        /// <summary>
        /// Sits apart from the other ShowHide calls but follows the same one-bool pattern.
        /// </summary>
        void ShowHidePathEdit(bool show);

    }
}
