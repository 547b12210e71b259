/*
 * Lists the port profiles assigned to the credential MasterId and lets the user add or remove
 * them. The base list presenter drives the flow: it calls GetAssigned and FillControls to show the
 * list, opens the presenter from CreateAssignViewPresenter to add profiles, and calls
 * RemoveAssigns with the selected row IDs to drop them. The two command codes tie those actions to
 * the credential's port profile assign and remove commands.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The port profiles assigned to an access credential: assign and remove them.</summary>
    [ViewPresenter]
    public class AccessCredentialPortProfileAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IAccessCredentialPortProfileAssignedListView, PortProfile>, IAccessCredentialPortProfileAssignedListViewEvents
    {
        public AccessCredentialPortProfileAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override short AssignCommandCode => CommandCodes.AccessCredential_PortProfiles_Assign;

        protected override short RemoveAssignCommandCode => CommandCodes.AccessCredential_PortProfiles_RemoveAssign;

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        /// <summary>
        /// Resolved from the service provider on each use rather than held in a field.
        /// </summary>
        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        /// <summary>
        /// The profiles come from the credential service for MasterId.
        /// </summary>
        protected override IEnumerable<PortProfile> GetAssigned(int masterId) => Credentials.GetAssignedPortProfiles(MasterId);

        protected override void FillControls(PortProfile[] items) => AssignedListView.FillControls(items);

        /// <summary>
        /// Created with null run parameters and handed back to the base, which opens it.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessCredentialPortProfileAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            // One service call per selected profile, so a failure part way leaves the earlier
            // profiles already removed.
            foreach (var id in rowIds)
            {
                Credentials.RemoveAssignedPortProfile(MasterId, id);
            }
        }

        /// <summary>A port profile is assigned or not: the list holds no enabled state to change.</summary>
        public void OnEnableCommand()
        {
        }

        /// <summary>A port profile is assigned or not: the list holds no enabled state to change.</summary>
        public void OnDisableCommand()
        {
        }
    }
}
