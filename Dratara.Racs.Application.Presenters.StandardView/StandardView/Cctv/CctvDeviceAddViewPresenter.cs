/*
 * Drives the add dialog for a CCTV device. FillView fills the authentication types, shows the
 * defaults of a blank CctvDevice and shows only the fields the current driver uses. Picking
 * another driver from a modal list sets the driver's name and default ports and refreshes those
 * fields. On OK a name is required, ReadEntity builds the device from the dialog and InsertEntity
 * stores it through the CCTV device service. Other handlers test a login, ask the driver to
 * discover a device, rebuild the RTSP address as its parts change, set the credential fields by
 * authentication type and pick an SDK folder.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a CCTV device: its driver is chosen in the driver list (which sets the driver's default ports and the
    /// fields it uses), the device's login can be tried and the network searched for devices with the driver.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceAddViewPresenter : EntityAddViewPresenter<ICctvDeviceAddView, CctvDevice>, ICctvDeviceAddViewPresenter, ICctvDeviceAddViewEvents
    {
        public CctvDeviceAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        /// <summary>
        /// Resolved anew on each use rather than stored.
        /// </summary>
        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        protected override bool FillView()
        {
            // The setup runs inside this.Try, and FillView returns whatever Try answers.
            return this.Try(() =>
            {
                var view = DialogView;
                view.FillAuthenticationTypes(CctvProviders.AuthenticationTypes());
                // A new CctvDevice supplies the defaults, so the dialog starts from the entity's
                // own initial values. Its CctvAuthentication is cast to byte for the combo.
                var template = new CctvDevice();
                view.SetDefaultValues(template);
                view.SetComboAuthenticateType((byte)template.CctvAuthentication);
                // Runs last, so the visible fields match the driver the view holds once the
                // defaults are set.
                ShowProviderFields();
            });
        }

        private void ShowProviderFields()
        {
            var view = DialogView;
            var info = CctvProviders.Info(view.Provider);
            CctvProviders.ShowFields(info, view.ShowHideUserField, view.ShowHideAuthenticationTypeCombo, view.ShowHidePortTextBox,
                view.ShowHideAdditionalParametersTextBox, view.ShowHideRtspAddressTextBox, view.ShowHideSslCheckBox, view.ShowHideRtspPort, view.ShowHidePathEdit);
            // The discovery button is hidden when CctvProviders.Info gives null for the driver.
            view.ShowHideDiscoveryButton(info?.IsDiscoverableDevice ?? false);
        }

        /// <summary>A device with no name is refused (it is no named entity, whose own rule would).</summary>
        protected override ValidationResult Validate() => RequiredValues.Name(base.Validate(), DialogView.ObjectName);

        protected override CctvDevice ReadEntity()
        {
            var view = DialogView;
            // A new device is built on every call, and only from the dialog's current values.
            return new CctvDevice
            {
                Name = view.ObjectName,
                Description = view.Description,
                Provider = view.Provider,
                Address = view.Address,
                Port = view.Port,
                User = view.User,
                Password = view.Password,
                CctvAuthentication = view.Authentication,
                AdditionalParameters = CctvProviders.AdditionalParameters(view.Provider, view.AdditionalParameters, view.SslEnabled, view.RtspPort, view.Path)
            };
        }

        protected override int InsertEntity(CctvDevice entity) => Devices.Insert(entity);

        public void OnChangeProviderCommand()
        {
            var providers = new CctvProviderListViewPresenter(Services, null);
            // Any result other than Ok leaves the dialog as it was.
            if (!Equals(providers.ShowModal(null, View), StandardDialogResult.Ok))
            {
                return;
            }
            var view = DialogView;
            view.SetProviderName(providers.SelectedProvider.Name);
            // Overwrites any port the operator typed with the new driver's default port, and the
            // RTSP port with its default RTSP port.
            view.SetProviderPort(providers.SelectedProvider.DefaultPort);
            view.SetProviderDefaultRtspPort(providers.SelectedProvider.RtspDefaultPort);
            ShowProviderFields();
        }

        public void OnTestProviderCommand()
        {
            var view = DialogView;
            var error = CctvProviders.TestLogin(view.Provider, new CctvLoginData
            {
                Address = view.Address, Port = view.Port, User = view.User, Password = view.Password, CctvAuthentication = view.Authentication,
                AdditionalParameters = CctvProviders.AdditionalParameters(view.Provider, view.AdditionalParameters, view.SslEnabled, view.RtspPort, view.Path)
            });
            // Nothing is shown on success. A non-null error is shown only if ViewLoader is set.
            if (error != null)
            {
                ViewLoader?.ShowWarning(error, Dratara.Application.Presenters.Core.StandardMessageBoxTitles.Warning);
            }
        }

        public void OnDiscoveryDevicesCommand()
        {
            // A null result leaves the address fields as they were.
            var device = CctvProviders.Discover(DialogView.Provider);
            if (device != null)
            {
                DialogView.FillDeviceAddress(device);
            }
        }

        /// <summary>Shows the RTSP link (the RTSP driver's box) made of the address, port, user, password and parameters.</summary>
        private void FillRtspAddress()
        {
            var view = DialogView;
            // Built from the raw AdditionalParameters text, without the SSL, RTSP port and path
            // values that ReadEntity adds.
            view.FillRtspAddress(CctvProviders.RtspAddress(view.Address, view.Port, view.User, view.Password, view.AdditionalParameters));
        }

        /// <summary>
        /// Only these five field changes rebuild the RTSP address. Changing the driver, SSL, RTSP
        /// port or path does not.
        /// </summary>
        public void OnAddressChanged() => FillRtspAddress();

        public void OnPortChanged() => FillRtspAddress();

        public void OnAdditionalParametersChanged() => FillRtspAddress();

        public void OnUserChanged() => FillRtspAddress();

        public void OnPasswordChanged() => FillRtspAddress();

        /// <summary>The user and password are locked where the device is logged in to as the Windows account the program runs as.</summary>
        public void OnAuthenticateTypeChanged()
        {
            var view = DialogView;
            // Passes true only for WindowsNtlm, along with the current user and password.
            view.SetAuthenticateFields(view.Authentication == CctvAuthenticationType.WindowsNtlm, view.User, view.Password);
        }

        public void OnSelectPathClicked()
        {
            var path = DialogView.ShowOpenFolderDialog();
            // A null path leaves the SDK path unchanged.
            if (path != null)
            {
                DialogView.SetSdkPath(path);
            }
        }
    }
}
