/*
 * Shows where persons were last seen, reusing the shared access users location presenter and only
 * supplying the person code and the way a user ID becomes a name.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>Where the access user persons were last seen.</summary>
    [ViewPresenter]
    public class AccessUserPersonsLocationViewPresenter : AccessUsersLocationViewPresenter, IAccessUserPersonsLocationViewPresenter
    {
        public AccessUserPersonsLocationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        /// <summary>
        /// Null when the person service finds no list item for the ID.
        /// </summary>
        protected override string UserName(int userId) => Services.Data<IAccessUserPersonProxyService>().GetListItemById(userId)?.Name;
    }
}
