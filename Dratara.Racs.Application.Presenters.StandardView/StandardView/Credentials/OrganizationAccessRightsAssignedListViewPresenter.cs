/*
 * Shows the access rights linked to the organization MasterId, with their access levels, and
 * removes the chosen links. GetAssigned supplies the rows, CreateAssignViewPresenter the dialog
 * for adding more, and RemoveAssigns makes one remove call per row ID; ReadAllAfterAssign is true.
 */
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
    /// <summary>The access rights given to the organization MasterId: give more, take them back.</summary>
    [ViewPresenter]
    public class OrganizationAccessRightsAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationAccessRightsAssignedListView, OrganizationAccessRights>, IOrganizationAccessRightsAssignedListViewEvents
    {

        public OrganizationAccessRightsAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        protected override bool ReadAllAfterAssign => true;

        private IRacsOrganizationsService Organizations => Services.Data<IRacsOrganizationsService>();

        /// <summary>
        /// Every rights link of the organization MasterId, from the organizations service.
        /// </summary>
        protected override IEnumerable<OrganizationAccessRights> GetAssigned(int masterId) => Organizations.GetRights(MasterId);

        protected override void FillControls(OrganizationAccessRights[] items)
        {
            // Here the levels are filled before the rows, the reverse of the credential list.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(items);
        }

        /// <summary>
        /// A new assign presenter on each call, made with no run parameters.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new OrganizationAccessRightsAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            // One remove call per row ID; nothing happens for an empty array.
            foreach (var id in rowIds)
            {
                Organizations.RemoveAssignedRights(MasterId, id);
            }
        }
    }
}
