/*
 * Lets the user tick the access credentials that should receive the access rights group MasterId.
 * GetAssignable offers every non-template credential that does not yet hold the group, together
 * with its holder's name. FillControls keeps the items in _credentials, and Save reads the ticks
 * from them and hands the IDs to the base's AssignDataInDatasource, which calls Assign.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns the access rights group MasterId to the access credentials ticked (those that do not hold it yet).</summary>
    [ViewPresenter]
    public class AccessRightGroupAccessCredentialAssignViewPresenter : EntityAssignViewPresenter<IAccessRightGroupAccessCredentialAssignView, CheckableAccessCredential>,
        IAccessRightGroupAccessCredentialAssignViewPresenter, IAccessRightGroupAccessCredentialAssignViewEvents
    {
        public AccessRightGroupAccessCredentialAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1024, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<CheckableAccessCredential> GetAssignable(int masterId)
        {
            // Holder names are found by matching the credential's AccessUserGlobalID against each
            // holder's GlobalID; a credential with no match gets a null display text.
            var holders = AccessCredentialOwners.All(Services);
            return Credentials.GetAllListItems().Where(c => !c.IsTemplate &&
                    Credentials.GetAssignedAccessRightsGroups(c.ID).All(g => g.AccessRightsGroupID != MasterId))
                .Select(c => new CheckableAccessCredential
                {
                    ID = c.ID, AccessCredential = c, Enable = c.Disable == 0,
                    AccessUserDisplayText = holders.FirstOrDefault(u => u.GlobalID == c.AccessUserGlobalID)?.Name
                });
        }

        /// <summary>
        /// Empty until FillControls runs, so a Save before filling assigns nothing.
        /// </summary>
        private CheckableAccessCredential[] _credentials = new CheckableAccessCredential[0];

        protected override void FillControls(CheckableAccessCredential[] items) => DialogView.FillControls(_credentials = items);

        /// <summary>The credentials ticked in the list (the view ticks the items it is given) are assigned.</summary>
        protected override object Save()
        {
            // Only items whose Selected flag is set count, read from the objects held since
            // FillControls.
            var ticked = _credentials.Where(c => c.Selected).Select(c => c.ID).ToArray();
            if (ticked.Length == 0)
            {
                // With nothing ticked, no call is made and null is returned in place of a result.
                return null;
            }
            var result = AssignDataInDatasource(ticked);
            if (result == AssignViewDialogResult.Success)
            {
                // The assigned IDs are recorded only on success.
                AssignedRowIds = ticked;
            }
            return result;
        }

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
            foreach (var id in selectedRowIds)
            {
                // Each credential is loaded whole and given the single group, one call per
                // credential, so a failure part way leaves the earlier ones assigned.
                Credentials.AssignAccessRightsGroups(Credentials.GetById(id), new[] { MasterId }, true);
            }
        }
    }
}
