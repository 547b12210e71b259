/*
 * Shows the credential data inputs held by the access controller MasterId, opens the assign dialog
 * to add free ones, and detaches the selected ones. Removing an input clears its
 * AccessControllerID through the same clone-and-update pair the assign dialog uses. The input then
 * counts as free again and reappears in that dialog's list.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The credential data inputs of the access controller MasterId: give it more, take them off.</summary>
    [ViewPresenter]
    public class AccessControllerCredentialDataInputAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IAccessControllerCredentialDataInputAssignedListView, CredentialDataInput>, IAccessControllerCredentialDataInputAssignedListViewEvents
    {

        public AccessControllerCredentialDataInputAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        /// <summary>
        /// Returns true, telling the base list to read all assigned inputs again after an assign
        /// instead of keeping the old rows.
        /// </summary>
        protected override bool ReadAllAfterAssign => true;

        private ICredentialDataInputProxyService Inputs => Services.Data<ICredentialDataInputProxyService>();

        protected override IEnumerable<CredentialDataInput> GetAssigned(int masterId) => Inputs.GetByControllerId(MasterId);

        protected override void FillControls(CredentialDataInput[] items) => AssignedListView.FillControls(items);

        /// <summary>
        /// Pairs this list with the dialog that offers only inputs with no controller and not
        /// templates.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessControllerCredentialDataInputAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            // Rows whose input is no longer found are skipped, and the other rows are still
            // detached.
            foreach (var input in rowIds.Select(Inputs.GetById).Where(i => i != null))
            {
                var modified = input.Clone<CredentialDataInput>();
                // Null detaches the input from every controller, which makes it assignable again
                // in the assign dialog.
                modified.AccessControllerID = null;
                Inputs.Update(input, modified, false);
            }
        }
    }
}
