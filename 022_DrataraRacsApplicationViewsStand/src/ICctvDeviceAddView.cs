/*
 * Declares the form for adding a CCTV device. The presenter applies provider details through
 * SetProviderName, SetProviderPort and SetProviderDefaultRtspPort, and shows or hides each
 * optional field with a ShowHide call that takes a bool. Field edits and button presses come back
 * as argument-less events, and the finished values are read through the get-only properties.
 * Discovery results go in through FillDeviceAddress. Folder selection goes through
 * ShowOpenFolderDialog, which returns a string, and SetSdkPath, which takes one.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Cctv.Common;
    using Dratara.Infrastructure.Cctv.Persistance;

    /// <summary>
    /// All captions, including the tooltip text, are write-only, so they are pushed in and never
    /// read back.
    /// </summary>
    public interface ICctvDeviceAddViewLocalizableElements {
        string LabelViewInfo { set; }
        string LabelProvider { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelRtspPort { set; }
        string LabelEnableSsl { set; }
        string LabelAdditionalParameters { set; }
        string LabelRtspAddress { set; }
        string LabelUser { set; }
        string LabelPassword { set; }
        string LabelAuthentication { set; }
        string LabelIxdalinSdkPath { set; }

        string ButtonChangeProviderText { set; }
        string ButtonTestDriverText { set; }
        string ButtonDiscoveryText { set; }

        string GroupAuthorizationInfoText { set; }

        string IxdalinSdkFilePathHelpTooltipText { set; }
    }

    /// <summary>
    /// None of these events carries an argument, so a handler reading a changed address, port, user
    /// or password has to take the new value from the view's getters.
    /// </summary>
    public interface ICctvDeviceAddViewEvents : IAddViewEvents {
        void OnTestCommand();
        void OnAddressChanged();
        void OnPortChanged();
        void OnAdditionalParametersChanged();
        void OnUserChanged();
        void OnPasswordChanged();
        void OnChangeProviderCommand();
        void OnDiscoveryDevicesCommand();
        void OnTestProviderCommand();
        void OnAuthenticateTypeChanged();
        void OnSelectPathClicked();
    }

    public interface ICctvDeviceAddView : IAddView,
         ICctvDeviceAddViewLocalizableElements {

        new ICctvDeviceAddViewEvents EventsHandler {
            get;
            set;
        }

        void SetHeight(int additionalHeight);
        void SetDefaultValues(CctvDevice cctvDevice);
        /// <summary>
        /// Takes the authentication type as a byte, while the Authentication getter returns a
        /// CctvAuthenticationType, so a caller has to convert between the two.
        /// </summary>
        void SetComboAuthenticateType(byte authenticateType);
        /// <summary>
        /// One call sets the read-only state and both credentials together.
        /// </summary>
        void SetAuthenticateFields(bool isReadOnly, string user, string password);
        void SetProviderName(string providerName);
        void SetProviderPort(int providerPort);
        void SetProviderDefaultRtspPort(int providerRtspPort);
        /// <summary>
        /// Each ShowHide method controls one element, so a provider switch that changes several
        /// fields needs one call per field.
        /// </summary>
        void ShowHideDiscoveryButton(bool show);
        void ShowHideUserField(bool show);
        void ShowHideAuthenticationTypeCombo(bool show);
        void ShowHideAdditionalParametersTextBox(bool show);
        void ShowHideRtspAddressTextBox(bool show);
        void ShowHidePortTextBox(bool show);
        void ShowHideSslCheckBox(bool show);
        void ShowHideRtspPort(bool show);
        void ShowHidePathEdit(bool show);
        /// <summary>
        /// Receives a whole IDeviceUri rather than separate address and port values.
        /// </summary>
        void FillDeviceAddress(IDeviceUri lastDiscoveredDeviceUri);
        /// <summary>
        /// Fills the authentication combo from ListItem entries; the parameter is named providers
        /// as it stands.
        /// </summary>
        void FillAuthenticationTypes(IList<ListItem> providers);
        void FillRtspAddress(string rtspAddress);
        void SetSdkPath(string selectedPath);
        /// <summary>
        /// Returns the folder choice as a string; SetSdkPath is the member that writes a path back
        /// into the form.
        /// </summary>
        string ShowOpenFolderDialog();

        string Provider { get; }
        string ObjectName { get; }
        string Description { get; }
        string Address { get; }
        string AdditionalParameters { get; }
        /// <summary>
        /// A plain int, so the view always has to produce a number here.
        /// </summary>
        int Port { get; }
        string User { get; }
        string Password { get; }
        CctvAuthenticationType Authentication { get; }
        /// <summary>
        /// Nullable, unlike Port, so the view can report that no SSL value is given.
        /// </summary>
        bool? SslEnabled { get; }
        /// <summary>
        /// Nullable as well, so an absent RTSP port can be reported separately from a zero port.
        /// </summary>
        int? RtspPort { get; }
        string Path { get; }
    }
}
