/*
 * Shows a credential data input and the device object it reads from. FillControls fills the
 * input's fields first. It then looks up the device object by DeviceObjectID and either fills the
 * device panel or clears it.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The focused credential data input and the device object it reads from.</summary>
    [ViewPresenter]
    public class CredentialDataInputDetailsViewPresenter : EntityDetailsViewPresenter<ICredentialDataInputDetailsView, CredentialDataInput>,
        ICredentialDataInputDetailsViewEvents
    {
        public CredentialDataInputDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialDataInput;

        protected override CredentialDataInput GetEntity(int id) => Services.Data<ICredentialDataInputProxyService>().GetById(id);

        protected override void FillControls(CredentialDataInput entity)
        {
            DetailsView.FillControls(entity);
            // Find returns null for a null DeviceObjectID without calling the service.
            var deviceObject = CredentialDataInputDevices.Find(Services, entity.DeviceObjectID);
            // Clearing the panel also removes the device details left over from the previously
            // focused input.
            if (deviceObject == null)
                DetailsView.ClearDeviceObjectInformation();
            else
                DetailsView.FillDeviceObjectInformation(deviceObject);
        }
    }
}
