/*
 * Offers the credential data inputs that can be assigned to the access point MasterId and assigns
 * the ones chosen. The base assign presenter calls GetAssignable and FillControls to fill the list
 * and, on OK, calls Assign with the selected row IDs.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns credential data inputs (of the point's controller, not assigned yet) to the access point MasterId.</summary>
    [ViewPresenter]
    public class AccessPointCredentialDataInputAssignViewPresenter : EntityAssignViewPresenter<IAccessPointCredentialDataInputAssignView, CredentialDataInput>,
        IAccessPointCredentialDataInputAssignViewPresenter, IAccessPointCredentialDataInputAssignViewEvents
    {
        public AccessPointCredentialDataInputAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // OK runs under command code 1038, the same code the assigned list uses as its assign
            // command.
            BindCommand(1038, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        /// <summary>
        /// The point comes from MasterId; the master ID argument from the base is not used.
        /// </summary>
        protected override IEnumerable<CredentialDataInput> GetAssignable(int masterId) =>
            Services.Data<ICredentialDataInputProxyService>().GetCredentialDataInputsAvailableForAccessPointId(MasterId, false);

        protected override void FillControls(CredentialDataInput[] items) => DialogView.FillControls(items);

        /// <summary>
        /// All selected IDs go to the access point service in a single call.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) => Services.Data<IAccessPointProxyService>().AssignCredentialDataInputs(MasterId, selectedRowIds);
    }
}
