/*
 * Declares the form for editing an existing CCTV device. It matches the add form, but loads the
 * device through FillControls, with an overload that also takes CctvDeviceAdditionalParameters.
 * Provider name and port, the authentication fields and which optional fields are visible are all
 * driven from outside. User edits come back as argument-less events, and the edited values are
 * read through the get-only properties, including the DidEnterPasswordTextEdit flag that the add
 * form lacks.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Cctv.Common;
    using Dratara.Infrastructure.Cctv.Persistance;

    public interface ICctvDeviceEditViewLocalizableElements {
        string LabelProvider { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelRtspPort { set; }
        string LabelEnableSsl { set; }
        string LabelAdditionalParameters { set; }
        string LabelUser { set; }
        string LabelPassword { set; }
        string LabelAuthentication { set; }
        string LabelRtspAddress { set; }
        string LabelIxdalinSdkPath { set; }

        string ButtonChangeProviderText { set; }
        string ButtonTestDriverText { set; }
        string ButtonDiscoveryText { set; }

        string GroupAuthorizationInfoText { set; }

        string IxdalinSdkFilePathHelpTooltipText { set; }
    }

    /// <summary>
    /// Unlike the add form's events, no OnChangeProviderCommand is declared here.
    /// </summary>
    public interface ICctvDeviceEditViewEvents : IEditViewEvents {
        void OnTestCommand();
        void OnAddressChanged();
        void OnPortChanged();
        void OnAdditionalParametersChanged();
        void OnUserChanged();
        void OnPasswordChanged();
        void OnTestProviderCommand();
        void OnDiscoveryDevicesCommand();
        void OnAuthenticateTypeChanged();
        void OnSelectPathClicked();
    }

    public interface ICctvDeviceEditView : IEditView,
                                                   ICctvDeviceEditViewLocalizableElements {

        /// <summary>
        /// Narrows the base handler to the CCTV edit events; code holding the view as IEditView
        /// reaches the base member.
        /// </summary>
        new ICctvDeviceEditViewEvents EventsHandler {
            get;
            set;
        }

        void SetHeight(int additionalHeight);
        void FillControls(CctvDevice cctvDevice);
        /// <summary>
        /// Use this overload when the additional parameters are loaded, and the single-argument one
        /// otherwise.
        /// </summary>
        void FillControls(CctvDevice cctvDevice, CctvDeviceAdditionalParameters additionalParameters);
        /// <summary>
        /// Takes a byte, while the Authentication getter returns a CctvAuthenticationType.
        /// </summary>
        void SetComboAuthenticateType(byte authenticateType);
        /// <summary>
        /// Sets the read-only state and both credentials in one call.
        /// </summary>
        void SetAuthenticateFields(bool isReadOnly, string user, string password);
        void SetProviderName(string providerName);
        void SetProviderPort(int providerPort);
        /// <summary>
        /// Named ShowDiscoveryButton and ShowUserField here, where the add form has
        /// ShowHideDiscoveryButton and ShowHideUserField, so each implementation must match its own
        /// interface's names.
        /// </summary>
        void ShowDiscoveryButton(bool show);
        void ShowUserField(bool show);
        void ShowHideAuthenticationTypeCombo(bool show);
        void ShowHideAdditionalParametersTextBox(bool show);
        void ShowHideRtspAddressTextBox(bool show);
        void ShowHidePortTextBox(bool show);
        void ShowHideSslCheckBox(bool show);
        void ShowHideRtspPort(bool show);
        void ShowHidePathEdit(bool show);
        void FillAuthenticationTypes(IList<ListItem> providers);
        /// <summary>
        /// Takes the IDeviceUri picked in the discovery dialog rather than separate address and
        /// port values.
        /// </summary>
        void FillDeviceAddress(IDeviceUri lastDiscoveredDeviceUri);
        void FillRtspAddress(string rtspAddress);
        void SetSdkPath(string selectedPath);
        /// <summary>
        /// Returns the folder choice as a string; SetSdkPath above takes a path back into the form.
        /// </summary>
        string ShowOpenFolderDialog();

        string Provider { get; }
        string ObjectName { get; }
        string Description { get; }
        string Address { get; }
        /// <summary>
        /// A plain int, so the view always has to produce a number here.
        /// </summary>
        int Port { get;  }
        string AdditionalParameters { get; }
        string User { get; }
        string Password { get; }
        /// <summary>
        /// Nullable, so the view can report that no SSL value is given.
        /// </summary>
        bool? SslEnabled {  get;  }
        /// <summary>
        /// Nullable, unlike Port, so an absent RTSP port is kept apart from zero.
        /// </summary>
        int? RtspPort { get; }
        string Path { get; }
        /// <summary>
        /// Only the edit form exposes this flag; the add form has no equivalent getter.
        /// </summary>
        bool DidEnterPasswordTextEdit { get; }
        CctvAuthenticationType Authentication { get; }
    }
}
