/*
 * Backs the dialog that edits a stored credential data input. FillControls offers the device
 * objects of the input's own access controller and then refreshes the device panel. ReadControls
 * copies the name, device object and description back onto the entity. UpdateEntity sends both
 * copies to the data service. On a conflict, the data-input conflict dialog takes over.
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
    /// <summary>Edits a credential data input: its name, the device object it reads from and its description.</summary>
    [ViewPresenter]
    public class CredentialDataInputEditViewPresenter : EntityEditViewPresenter<ICredentialDataInputEditView, CredentialDataInput>,
        ICredentialDataInputEditViewPresenter, ICredentialDataInputEditViewEvents
    {
        public CredentialDataInputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialDataInput;

        private ICredentialDataInputProxyService Inputs => Services.Data<ICredentialDataInputProxyService>();

        protected override CredentialDataInput GetEntity(int id) => Inputs.GetById(id);

        protected override void FillControls(CredentialDataInput entity)
        {
            // The choices come from the entity's AccessControllerID. A null controller offers the
            // objects of every device.
            DialogView.FillControls(entity, CredentialDataInputDevices.Available(Services, entity.AccessControllerID));
            // Called once on open so the device panel matches the stored device object before any
            // change.
            OnDeviceObjectChanged();
        }

        protected override void ReadControls(CredentialDataInput entity)
        {
            entity.Name = DialogView.CredentialDataInputName;
            // AccessControllerID is not read back from the dialog, so editing never moves the
            // input to another controller.
            entity.DeviceObjectID = DialogView.DeviceObjectID;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(CredentialDataInput original, CredentialDataInput modified, bool clientWins) =>
            Inputs.Update(original, modified, clientWins);

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new CredentialDataInputOptimisticConcurrencyViewPresenter(Services, null);

        public void OnDeviceObjectChanged()
        {
            // An empty selection, or an id the service does not find, clears the panel. The name
            // is left unchanged, unlike on the add dialog.
            var deviceObject = CredentialDataInputDevices.Find(Services, DialogView.DeviceObjectID);
            if (deviceObject == null)
                DialogView.ClearDeviceObjectInformation();
            else
                DialogView.FillDeviceObjectInformation(deviceObject);
        }
    }
}
