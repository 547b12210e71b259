/*
 * Shows the access credentials linked to the organization MasterId, with each row's access level,
 * and removes the links chosen for removal. GetAssigned supplies the rows.
 * CreateAssignViewPresenter supplies the dialog for adding more, and ReadAllAfterAssign is true.
 * RemoveAssigns makes one remove call per row ID.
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
    /// <summary>The access credentials given to the organization MasterId: give more, take them back.</summary>
    [ViewPresenter]
    public class OrganizationAccessCredentialAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationAccessCredentialAssignedListView, OrganizationAccessCredential>, IOrganizationAccessCredentialAssignedListViewEvents
    {

        public OrganizationAccessCredentialAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override short AssignCommandCode => 1025;

        protected override short RemoveAssignCommandCode => 1045;

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        protected override bool ReadAllAfterAssign => true;

        private IRacsOrganizationsService Organizations => Services.Data<IRacsOrganizationsService>();

        /// <summary>
        /// Every credential link of the organization MasterId, as the organizations service returns
        /// it.
        /// </summary>
        protected override IEnumerable<OrganizationAccessCredential> GetAssigned(int masterId) => Organizations.GetCredentials(MasterId);

        protected override void FillControls(OrganizationAccessCredential[] items)
        {
            // the rows first: the view makes its level column (and its look-up) when it gets its first rows
            AssignedListView.FillControls(items);
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
        }

        /// <summary>
        /// A new assign presenter on each call, made with no run parameters.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new OrganizationAccessCredentialAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                // One remove call per row ID; an empty array removes nothing, and a failing call
                // stops the loop without restoring earlier removals.
                Organizations.RemoveAssignedCredential(MasterId, id);
            }
        }
    }
}
