/*
 * Offers the port profiles not yet assigned to the credential MasterId and assigns the chosen ones
 * in a single call. The assign command is bound to the dialog's OK action and is always enabled.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns port profiles (those not assigned yet) to the access credential MasterId.</summary>
    [ViewPresenter]
    public class AccessCredentialPortProfileAssignViewPresenter : EntityAssignViewPresenter<IAccessCredentialPortProfileAssignView, PortProfile>,
        IAccessCredentialPortProfileAssignViewEvents
    {
        public AccessCredentialPortProfileAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(CommandCodes.AccessCredential_PortProfiles_Assign, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<PortProfile> GetAssignable(int masterId)
        {
            // The assigned IDs are collected first, and a profile is offered only if its ID is not
            // among them. When nothing is assigned yet, every profile is offered. The Where runs
            // only when the result is enumerated.
            var assigned = Credentials.GetAssignedPortProfiles(MasterId).Select(p => p.ID).ToList();
            return Services.Data<IPortProfileProxyService>().GetAllListItems().Where(p => !assigned.Contains(p.ID));
        }

        protected override void FillControls(PortProfile[] items) => DialogView.FillControls(items);

        /// <summary>
        /// Loads the credential by MasterId and passes it, together with all selected IDs, to
        /// AssignPortProfiles at once.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) =>
            Credentials.AssignPortProfiles(Credentials.GetById(MasterId), selectedRowIds);
    }
}
