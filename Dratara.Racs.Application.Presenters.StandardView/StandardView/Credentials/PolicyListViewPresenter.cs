/*
 * Lists the steps of the authentication policy OwnerId and opens the add and edit dialogs for
 * them, through the same policy service used for reading and deleting. The add dialog receives
 * OwnerId as its Id so the new step goes to this policy.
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
    /// <summary>The steps (policies) of the authentication policy the view was opened for: add, edit, delete.</summary>
    [ViewPresenter]
    public class PolicyListViewPresenter : EntityListViewPresenter<IPolicyListView, Policy>, IPolicyListViewEvents
    {
        public PolicyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AuthenticationPolicy;

        private IAuthenticationPolicyProxyService Policies => Services.Data<IAuthenticationPolicyProxyService>();

        /// <summary>
        /// Only the steps of policy OwnerId.
        /// </summary>
        protected override IEnumerable<Policy> GetEntities() => Policies.GetPolicies(OwnerId);

        protected override Policy GetEntity(int id) => Policies.GetPolicyById(id);

        protected override void FillControls(Policy[] items)
        {
            // Factor types are filled before the rows.
            ListView.FillFactorTypes(Services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems());
            ListView.FillControls(items);
        }

        /// <summary>
        /// A step is deleted by its own ID alone.
        /// </summary>
        protected override void DeleteEntity(Policy entity) => Policies.RemovePolicy(entity.ID);

        /// <summary>
        /// Carries this list's OwnerId to the add dialog as Id.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = OwnerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => new PolicyAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new PolicyEditViewPresenter(Services, null);
    }
}
