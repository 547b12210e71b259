/*
 * Gives the location dialog base its visitor names. The base asks UserName for each requested ID
 * and drops every ID for which it returns null.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>Where the access user visitors were last seen.</summary>
    [ViewPresenter]
    public class AccessUserVisitorsLocationViewPresenter : AccessUsersLocationViewPresenter, IAccessUserVisitorsLocationViewPresenter
    {
        public AccessUserVisitorsLocationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        /// <summary>
        /// One lookup per ID through the person service. An ID the service does not resolve gives
        /// null through ?., and the base then leaves that user out.
        /// </summary>
        protected override string UserName(int userId) => Services.Data<IAccessUserPersonProxyService>().GetListItemById(userId)?.Name;
    }
}
