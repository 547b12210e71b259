/*
 * Lists the credential data inputs assigned to the access point MasterId and lets the user add or
 * remove them. The Add command opens the presenter from CreateAssignViewPresenter. The base list
 * presenter fills the list through GetAssigned and FillControls and calls RemoveAssigns with the
 * selected row IDs.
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
    /// <summary>The credential data inputs the access point MasterId reads credentials from: assign more, remove.</summary>
    [ViewPresenter]
    public class AccessPointCredentialDataInputAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessPointCredentialDataInputAssignedListView, CredentialDataInput>,
        IAccessPointCredentialDataInputAssignedListViewEvents
    {

        public AccessPointCredentialDataInputAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Add is bound with a state that is always enabled.
            BindCommand(CommandCodes.Add, OnAddButtonCommand, () => CommandState.Enabled);
        }

        /// <summary>
        /// 1038 is the code the assign presenter binds its OK command to.
        /// </summary>
        protected override short AssignCommandCode => 1038;

        protected override short RemoveAssignCommandCode => 1058;

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        /// <summary>
        /// Overridden to true here, while the port profile list keeps the base default.
        /// </summary>
        protected override bool ReadAllAfterAssign => true;

        protected override IEnumerable<CredentialDataInput> GetAssigned(int masterId) => Services.Data<ICredentialDataInputProxyService>().GetByAccessPointId(MasterId);

        protected override void FillControls(CredentialDataInput[] items) => AssignedListView.FillControls(items);

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessPointCredentialDataInputAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            var points = Services.Data<IAccessPointProxyService>();
            // The point is read once, and the same object is passed to every removal.
            var point = points.GetById(MasterId);
            foreach (var id in rowIds)
            {
                // One call per selected input, so an error part way leaves the earlier removals
                // done.
                points.RemoveAssignedCredentialDataInput(point, id);
            }
        }
    }
}
