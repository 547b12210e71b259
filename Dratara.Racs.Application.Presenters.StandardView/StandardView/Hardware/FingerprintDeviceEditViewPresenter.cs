/*
 * Edits a fingerprint device loaded and saved through the fingerprint device data service. The
 * whole device is shown in the dialog, but only its name and description are read back before the
 * update.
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
    /// Edits a fingerprint device: its name and description.
    /// </summary>
    [ViewPresenter]
    public class FingerprintDeviceEditViewPresenter : EntityEditViewPresenter<IFingerprintDeviceEditView, FingerprintDevice>, IFingerprintDeviceEditViewPresenter
    {
        public FingerprintDeviceEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.FingerprintDevice;

        /// <summary>
        /// Resolved on each access, so GetEntity and UpdateEntity each fetch the service.
        /// </summary>
        private IFingerprintDeviceProxyService Devices => Services.Data<IFingerprintDeviceProxyService>();

        protected override FingerprintDevice GetEntity(int id) => Devices.GetById(id);

        protected override void FillControls(FingerprintDevice entity) => DialogView.FillControls(entity);

        protected override void ReadControls(FingerprintDevice entity)
        {
            // Only these two fields change, and CommunicationServerID and the other fields keep
            // their loaded values.
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// The original device, the edited copy and clientWins are handed to the service as given.
        /// </summary>
        protected override void UpdateEntity(FingerprintDevice original, FingerprintDevice modified, bool clientWins) => Devices.Update(original, modified, clientWins);
    }
}
