/*
 * Offers a person the access credentials that belong to no user and assigns the chosen ones.
 * GetAssignable fetches all credentials from the server proxy's credential service and keeps those
 * whose AccessUserGlobalID is null. FillControls passes them to the dialog view. Assign hands the
 * person's ID and the selected credential IDs to the person service's AssignToCredentials. Each
 * service is looked up through the Proxy property on every call.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns to a person credentials no user holds.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonAccessCredentialAssignViewPresenter : EntityAssignViewPresenter<IAccessUserPersonAccessCredentialAssignView, AccessCredential>, Common.IAccessUserPersonAccessCredentialAssignViewPresenter, IAccessUserPersonAccessCredentialAssignViewEvents
    {
        public AccessUserPersonAccessCredentialAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessCredential> GetAssignable(int masterId)
        {
            // A credential with any AccessUserGlobalID, including one already held by this person,
            // is left out, so only unheld credentials are offered.
            return Proxy.GetService<IAccessCredentialProxyService>().GetAllListItems().Where(c => c.AccessUserGlobalID == null);
        }

        protected override void FillControls(AccessCredential[] items)
        {
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            Proxy.GetService<IAccessUserPersonProxyService>().AssignToCredentials(masterId, ids);
        }
    }
}
