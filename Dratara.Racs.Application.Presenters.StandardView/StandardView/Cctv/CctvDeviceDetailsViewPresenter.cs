/*
 * Shows the read-only settings of one CCTV device. GetEntity loads the device by id. FillControls
 * fills the authentication list and shows only the fields that the driver info for the device's
 * provider asks for. It then fills in the values, together with the structured parameters derived
 * from the device.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The settings of the CCTV device focused in the list, with the fields its driver uses.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceDetailsViewPresenter : EntityDetailsViewPresenter<ICctvDeviceDetailsView, CctvDevice>, ICctvDeviceDetailsViewEvents
    {
        public CctvDeviceDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        protected override CctvDevice GetEntity(int id) => Services.Data<ICctvDeviceProxyService>().GetById(id);

        protected override void FillControls(CctvDevice entity)
        {
            var view = DetailsView;
            // The list is filled before SetComboAuthenticateType below, so that the device's
            // authentication type can be selected in it.
            view.FillAuthenticationTypes(CctvProviders.AuthenticationTypes());
            CctvProviders.ShowFields(CctvProviders.Info(entity.Provider), view.ShowUserField, view.ShowAuthenticationTypeCombo, view.ShowHidePortTextBox,
                view.ShowHideAdditionalParametersTextBox, view.ShowHideRtspAddressTextBox, view.ShowHideSslCheckBox, view.ShowHideRtspPort, view.ShowHidePathEdit);
            // Passes the parameters that CctvProviders.StructuredParameters derives from the
            // device along with the device itself.
            view.FillControls(entity, CctvProviders.StructuredParameters(entity));
            view.SetComboAuthenticateType((byte)entity.CctvAuthentication);
        }
    }
}
