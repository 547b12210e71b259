/*
 * Adds a fingerprint device under the owner ID the base class supplies. The defaults shown and the
 * entity built from the dialog both take that ID as CommunicationServerID. The insert goes through
 * the fingerprint device data service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a fingerprint device to the communication server AddViewParameters.Id names: its name and description.
    /// </summary>
    [ViewPresenter]
    public class FingerprintDeviceAddViewPresenter : EntityAddViewPresenter<IFingerprintDeviceAddView, FingerprintDevice>, IFingerprintDeviceAddViewPresenter
    {
        public FingerprintDeviceAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.FingerprintDevice;

        protected override void FillDefaults()
        {
            // Only CommunicationServerID is preset in the default device.
            DialogView.SetDefaultValues(new FingerprintDevice { CommunicationServerID = OwnerId });
        }

        protected override FingerprintDevice ReadEntity()
        {
            // A new entity is built on each call, holding the owner and the dialog's name and
            // description, and no other field is set.
            return new FingerprintDevice { CommunicationServerID = OwnerId, Name = DialogView.ObjectName, Description = DialogView.Description };
        }

        /// <summary>
        /// The int that Insert returns is passed back to the base class.
        /// </summary>
        protected override int InsertEntity(FingerprintDevice entity) => Services.Data<IFingerprintDeviceProxyService>().Insert(entity);
    }
}
