/*
 * Lets an operator give an organization access to automation points it is not yet linked to, at
 * the access level chosen in the dialog. GetAssignable, FillControls and Assign are the hooks this
 * presenter fills in for its EntityAssignViewPresenter base. Candidates are the automation point
 * proxy's GetAll result minus points whose ID matches an existing link's AutomationPointID. Each
 * picked id becomes one OrganizationAutomationPoint record sent to the organizations service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that assigns automation points to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAutomationPointAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAutomationPointAssignView, AutomationPoint>,
        IOrganizationAutomationPointAssignViewPresenter, IOrganizationAutomationPointAssignViewEvents
    {
        public OrganizationAutomationPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.OrganizationObject;

        /// <summary>
        /// Resolved through GetProxyService every time it is used.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AutomationPoint> GetAssignable(int organizationId)
        {
            // Existing links are reduced to a set of AutomationPointID values, so each check is
            // constant-time and duplicate links count once. Example: links to points 10 and 12
            // give {10, 12}.
            var assigned = new HashSet<int>(Organizations.GetAutomationPoints(organizationId).Select(a => a.AutomationPointID));
            // Candidates come from GetAll, not GetAllListItems as in the sibling dialogs. Points
            // 10, 11 and 12 against {10, 12} leave 11. The filter is lazy and runs when the result
            // is enumerated.
            return GetProxyService<IAutomationPointProxyService>().GetAll().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AutomationPoint[] available)
        {
            // Level choices from OrganizationAccessLevels go in before the point list.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One AssignAutomationPoint call per picked id. An empty array sends nothing, and if a
            // call throws, the earlier calls have already been made.
            foreach (var id in ids)
            {
                // Every link takes DialogView.AccessLevel, read again for each id. GrantedBy is 0
                // when there is no current operator.
                Organizations.AssignAutomationPoint(organizationId, new OrganizationAutomationPoint
                {
                    OrganizationID = organizationId, AutomationPointID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
