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
    public class AccessRightsAccessCredentialAssignViewPresenter : CredentialsEntityAssignViewPresenter<IAccessRightsAccessCredentialAssignView>,
        IAccessRightsAccessCredentialAssignViewPresenter, IAccessRightsAccessCredentialAssignViewEvents
    {
        public AccessRightsAccessCredentialAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override void Fill()
        {
            var holders = Credentials.GetIdsByAccessRights(MasterId);
            var credentials = Credentials.GetAllListItems().Where(c => !c.IsTemplate && !holders.Contains(c.ID))
                .Select(c => new CheckableAccessCredential { AccessCredential = c, Enable = c.Disable == 0 }).ToArray();
            DialogView.FillControls(Services.Data<IAccessRightsProxyService>().GetListItemById(MasterId)?.Name, credentials);
        }

        protected override void Assign(int[] selectedRowIds)
        {
            foreach (var id in selectedRowIds)
            {
                Credentials.AssignAccessRights(Credentials.GetById(id), new[] { MasterId }, true, CurrentSessionToken);
            }
        }
    }
}
