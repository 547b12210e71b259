/*
 * Edits a stored CCTV device through the entity edit base. GetEntity loads the device and CopyOf
 * clones it, so the dialog writes into a separate copy. ReadControls copies the dialog's values
 * onto that copy, and UpdateEntity sends the original and the copy to the device service. The
 * driver info for the device's provider, which is never changed here, decides which fields are
 * shown, whether the discovery button appears and how the additional parameters are shown. The
 * test and discovery commands use the unsaved dialog values with the stored provider.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a CCTV device (its driver stays); the device's login can be tried and the network searched for
    /// devices with its driver. A device another operator changed meanwhile goes to the concurrency dialog.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceEditViewPresenter : EntityEditViewPresenter<ICctvDeviceEditView, CctvDevice>, ICctvDeviceEditViewPresenter, ICctvDeviceEditViewEvents
    {
        public CctvDeviceEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        protected override CctvDevice GetEntity(int id) => Devices.GetById(id);

        protected override void FillControls(CctvDevice entity)
        {
            var view = DialogView;
            var info = CctvProviders.Info(entity.Provider);
            view.FillAuthenticationTypes(CctvProviders.AuthenticationTypes());
            CctvProviders.ShowFields(info, view.ShowUserField, view.ShowHideAuthenticationTypeCombo, view.ShowHidePortTextBox,
                view.ShowHideAdditionalParametersTextBox, view.ShowHideRtspAddressTextBox, view.ShowHideSslCheckBox, view.ShowHideRtspPort, view.ShowHidePathEdit);
            // A provider without driver info gets no discovery button.
            view.ShowDiscoveryButton(info?.IsDiscoverableDevice ?? false);
            // Drivers that use structured parameters get them split into separate boxes; other
            // drivers get the raw text.
            if (CctvProviders.UsesStructuredParameters(info))
            {
                view.FillControls(entity, CctvProviders.StructuredParameters(entity));
            }
            else
            {
                view.FillControls(entity);
            }
            // User and password start unlocked; OnAuthenticateTypeChanged is where they get locked
            // for WindowsNtlm.
            view.SetAuthenticateFields(false, entity.User, entity.Password);
            view.SetComboAuthenticateType((byte)entity.CctvAuthentication);
        }

        /// <summary>
        /// A separate copy keeps Original unchanged for the concurrency check while ReadControls
        /// writes into this one.
        /// </summary>
        protected override CctvDevice CopyOf(CctvDevice entity) => entity.Clone();

        protected override void ReadControls(CctvDevice modified)
        {
            var view = DialogView;
            modified.Name = view.ObjectName;
            modified.Description = view.Description;
            modified.Address = view.Address;
            modified.Port = view.Port;
            modified.User = view.User;
            modified.Password = view.Password;
            modified.CctvAuthentication = view.Authentication;
            // Provider is not read from the dialog, so the driver stays the same. The stored
            // parameter string is rebuilt from the raw text, the SSL flag, the RTSP port and the
            // path, using that driver's rules.
            modified.AdditionalParameters = CctvProviders.AdditionalParameters(modified.Provider, view.AdditionalParameters, view.SslEnabled, view.RtspPort, view.Path);
        }

        protected override void UpdateEntity(CctvDevice original, CctvDevice modified, bool clientWins) => Devices.Update(original, modified, clientWins);

        protected override bool CloseAfterOverwrite => true;

        /// <summary>
        /// The conflict dialog is constructed directly, with no run parameters.
        /// </summary>
        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter() => new CctvDeviceOptimisticConcurrencyViewPresenter(Services, null);

        /// <summary>Shows the RTSP link (the RTSP driver's box) made of the address, port, user, password and parameters.</summary>
        private void FillRtspAddress()
        {
            var view = DialogView;
            // Recomputed from the current, unsaved values whenever the address, port, parameters,
            // user or password changes.
            view.FillRtspAddress(CctvProviders.RtspAddress(view.Address, view.Port, view.User, view.Password, view.AdditionalParameters));
        }

        public void OnAddressChanged() => FillRtspAddress();

        public void OnPortChanged() => FillRtspAddress();

        public void OnAdditionalParametersChanged() => FillRtspAddress();

        public void OnUserChanged() => FillRtspAddress();

        public void OnPasswordChanged() => FillRtspAddress();

        /// <summary>The user and password are locked where the device is logged in to as the Windows account the program runs as.</summary>
        public void OnAuthenticateTypeChanged()
        {
            var view = DialogView;
            // Locks the fields only for WindowsNtlm and keeps the values typed so far.
            view.SetAuthenticateFields(view.Authentication == CctvAuthenticationType.WindowsNtlm, view.User, view.Password);
        }

        public void OnSelectPathClicked()
        {
            var path = DialogView.ShowOpenFolderDialog();
            // Null means the folder dialog was closed without a choice; the path box is then left
            // alone.
            if (path != null)
            {
                DialogView.SetSdkPath(path);
            }
        }

        public void OnTestProviderCommand()
        {
            var view = DialogView;
            // Tries a login with the dialog's unsaved values under the stored provider, so
            // settings can be checked before saving; the parameters are built the same way
            // ReadControls builds them.
            var error = CctvProviders.TestLogin(Original.Provider, new CctvLoginData
            {
                Address = view.Address, Port = view.Port, User = view.User, Password = view.Password, CctvAuthentication = view.Authentication,
                AdditionalParameters = CctvProviders.AdditionalParameters(Original.Provider, view.AdditionalParameters, view.SslEnabled, view.RtspPort, view.Path)
            });
            // A null error means the login worked, and nothing is shown.
            if (error != null)
            {
                ViewLoader?.ShowWarning(error, StandardMessageBoxTitles.Warning);
            }
        }

        public void OnDiscoveryDevicesCommand()
        {
            var device = CctvProviders.Discover(Original.Provider);
            // Null means no device was picked; the address fields are then left as they are.
            if (device != null)
            {
                DialogView.FillDeviceAddress(device);
            }
        }
    }
}
