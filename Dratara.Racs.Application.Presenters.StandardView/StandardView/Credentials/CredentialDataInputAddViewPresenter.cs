/*
 * Backs the dialog that adds a credential data input. FillDefaults offers the device objects
 * available for OwnerId and sets an empty name. ReadEntity ties the new input to OwnerId, or to no
 * access controller when OwnerId is 0. Choosing a device object shows its details and copies its
 * display name into the name field.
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
    /// <summary>Adds a credential data input (to the access controller OwnerId, when given): named after the device object it reads from.</summary>
    [ViewPresenter]
    public class CredentialDataInputAddViewPresenter : EntityAddViewPresenter<ICredentialDataInputAddView, CredentialDataInput>,
        ICredentialDataInputAddViewPresenter, ICredentialDataInputAddViewEvents
    {
        public CredentialDataInputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialDataInput;

        protected override void FillDefaults()
        {
            // With OwnerId 0, Available lists the objects of every device, not only those of one
            // controller.
            DialogView.FillControls(CredentialDataInputDevices.Available(Services, OwnerId));
            DialogView.SetDefaultValues(new CredentialDataInput { Name = string.Empty });
        }

        protected override CredentialDataInput ReadEntity() => new CredentialDataInput
        {
            Name = DialogView.CredentialDataInputName,
            DeviceObjectID = DialogView.DeviceObjectID,
            AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
            Description = DialogView.Description
        };

        protected override int InsertEntity(CredentialDataInput entity) => Services.Data<ICredentialDataInputProxyService>().Insert(entity);

        /// <summary>The chosen device object's details are shown and give the input its name.</summary>
        public void OnDeviceObjectChanged()
        {
            var deviceObject = CredentialDataInputDevices.Find(Services, DialogView.DeviceObjectID);
            if (deviceObject == null)
            {
                // An empty selection, or an id the service does not find, clears the device panel
                // and keeps the typed name.
                DialogView.ClearDeviceObjectInformation();
                return;
            }
            DialogView.FillDeviceObjectInformation(deviceObject);
            // Overwrites any name already typed, each time the device object changes.
            DialogView.SetName(deviceObject.DisplayName);
        }
    }
}
