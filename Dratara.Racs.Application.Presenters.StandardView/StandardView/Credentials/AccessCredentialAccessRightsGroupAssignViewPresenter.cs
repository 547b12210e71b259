using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns access rights groups (those not assigned yet) to the access credential MasterId.</summary>
    [ViewPresenter]
    public class AccessCredentialAccessRightsGroupAssignViewPresenter : CredentialsEntityAssignViewPresenter<IAccessCredentialAccessRightsGroupAssignView>,
        IAccessCredentialAccessRightsGroupAssignViewEvents
    {
        public AccessCredentialAccessRightsGroupAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override void Fill()
        {
            var assigned = Credentials.GetAssignedAccessRightsGroups(MasterId).Select(a => a.AccessRightsGroupID).ToList();
            DialogView.FillControls(Services.Data<IAccessRightsGroupProxyService>().GetAllListItems().Where(g => !assigned.Contains(g.ID)).ToArray());
        }

        protected override void Assign(int[] selectedRowIds) =>
            Credentials.AssignAccessRightsGroups(Credentials.GetById(MasterId), selectedRowIds, true);
    }
}
