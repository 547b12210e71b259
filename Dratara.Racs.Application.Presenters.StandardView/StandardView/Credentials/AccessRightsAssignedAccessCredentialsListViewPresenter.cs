/*
 * The credentials tab of an access rights record. It lists each access credential that holds the
 * rights MasterId, opens the credential assign dialog, and removes selected rows. Rows come from
 * the holder ids, each resolved to its list item, and the view gets its columns, then the rows,
 * then the single object type AccessCredential.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access credentials the access rights MasterId are assigned to: assign more, remove.</summary>
    [ViewPresenter]
    public class AccessRightsAssignedAccessCredentialsListViewPresenter
        : EntityAssignedListViewPresenter<IAccessRightsAssignedAccessCredentialsListView, AccessRightsCredentialViewData>, IAccessRightsAssignedAccessCredentialsListViewEvents
    {

        public AccessRightsAssignedAccessCredentialsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override bool ReadAllAfterAssign => true;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<AccessRightsCredentialViewData> GetAssigned(int masterId)
        {
            // One lookup per holder id; any id whose list item comes back null is dropped rather
            // than shown as an empty row.
            return Credentials.GetIdsByAccessRights(MasterId).Select(Credentials.GetListItemById).Where(c => c != null)
                .Select(c => new AccessRightsCredentialViewData
                {
                    CredentialId = c.ID,
                    CredentialName = c.Name,
                    AssignedOnObjectType = AccessCredential.SystemObjectCode,
                    AssignedOnObjectName = c.Name
                });
        }

        protected override void FillControls(AccessRightsCredentialViewData[] items)
        {
            AssignedListView.InitColumns();
            AssignedListView.FillControls(items);
            // after the rows: the view makes its type column's editor with its first rows
            AssignedListView.FillObjectTypes(new List<SystemObject> { new SystemObject { Code = (int)RacsSystemObjectCodes.AccessCredential, Name = SystemObjectNames.GetSystemObjectName((int)RacsSystemObjectCodes.AccessCredential) } });
        }

        /// <summary>
        /// The credential assign dialog is created directly, with no run parameters.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessRightsAccessCredentialAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                // Each row id is passed as the credential id, with MasterId as the rights to
                // remove, one service call per row.
                Credentials.RemoveAssignedAccessRights(id, MasterId);
            }
        }
    }
}
