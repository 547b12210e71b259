/*
 * A dialog that gives the access rights MasterId to access credentials that do not hold them yet.
 * Candidates are every non-template credential whose id is not among the holders of MasterId, each
 * wrapped with an enabled flag. On save, each selected credential gets the rights through its own
 * service call.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns the access rights MasterId to access credentials (those that do not hold them yet).</summary>
    [ViewPresenter]
    public class AccessRightsAccessCredentialAssignViewPresenter : EntityAssignViewPresenter<IAccessRightsAccessCredentialAssignView, CheckableAccessCredential>,
        IAccessRightsAccessCredentialAssignViewPresenter, IAccessRightsAccessCredentialAssignViewEvents
    {
        public AccessRightsAccessCredentialAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<CheckableAccessCredential> GetAssignable(int masterId)
        {
            var holders = Credentials.GetIdsByAccessRights(MasterId);
            // Enable is true only when the credential's Disable value is zero, so any nonzero
            // value makes the row show as disabled.
            return Credentials.GetAllListItems().Where(c => !c.IsTemplate && !holders.Contains(c.ID))
                .Select(c => new CheckableAccessCredential { AccessCredential = c, Enable = c.Disable == 0 });
        }

        /// <summary>
        /// The dialog receives the rights' name, or null when no list item exists for MasterId.
        /// </summary>
        protected override void FillControls(CheckableAccessCredential[] items) => DialogView.FillControls(Services.Data<IAccessRightsProxyService>().GetListItemById(MasterId)?.Name, items);

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
            foreach (var id in selectedRowIds)
            {
                // Each credential is loaded in full and given a one-element array holding
                // MasterId, under the current session token.
                Credentials.AssignAccessRights(Credentials.GetById(id), new[] { MasterId }, true, CurrentSessionToken);
            }
        }
    }
}
