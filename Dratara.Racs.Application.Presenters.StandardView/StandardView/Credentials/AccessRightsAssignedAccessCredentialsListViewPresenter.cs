using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access credentials the access rights MasterId are assigned to: assign more, remove.</summary>
    [ViewPresenter]
    public class AccessRightsAssignedAccessCredentialsListViewPresenter
        : CredentialsEntityAssignedListViewPresenter<IAccessRightsAssignedAccessCredentialsListView>, IAccessRightsAssignedAccessCredentialsListViewEvents
    {
        private IList<AccessRightsCredentialViewData> _credentials;

        public AccessRightsAssignedAccessCredentialsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override void Read()
        {
            _credentials = Credentials.GetIdsByAccessRights(MasterId).Select(Credentials.GetListItemById).Where(c => c != null)
                .Select(c => new AccessRightsCredentialViewData
                {
                    CredentialId = c.ID,
                    CredentialName = c.Name,
                    AssignedOnObjectType = AccessCredential.SystemObjectCode,
                    AssignedOnObjectName = c.Name
                }).ToList();
        }

        protected override void Fill()
        {
            AssignedListView.InitColumns();
            AssignedListView.FillControls(_credentials.ToArray());
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessRightsAccessCredentialAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                Credentials.RemoveAssignedAccessRights(id, MasterId);
            }
        }
    }
}
