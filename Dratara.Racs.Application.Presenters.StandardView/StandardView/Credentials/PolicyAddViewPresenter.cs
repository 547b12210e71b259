/*
 * Adds one step to the authentication policy OwnerId. FillDefaults loads the factor types and
 * passes the view the highest step index already used. ReadEntity builds the step from the view's
 * choices, and InsertEntity attaches it to the policy through the policy service.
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
    /// <summary>Adds a step (factor type and index) to the authentication policy OwnerId.</summary>
    [ViewPresenter]
    public class PolicyAddViewPresenter : EntityAddViewPresenter<IPolicyAddView, Policy>, IPolicyAddViewEvents
    {
        public PolicyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AuthenticationPolicy;

        private IAuthenticationPolicyProxyService Policies => Services.Data<IAuthenticationPolicyProxyService>();

        protected override void FillDefaults()
        {
            DialogView.FillFactorTypes(Services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems());
            var steps = Policies.GetPolicies(OwnerId);
            // Highest existing index, or 0 when the policy has no steps yet: steps with indexes 1
            // and 3 give 3.
            DialogView.DisablePolicyStepsButtons(steps.Count == 0 ? 0 : steps.Max(p => p.Index));
        }

        /// <summary>
        /// FactorTypeID stays null when no factor type is chosen.
        /// </summary>
        protected override Policy ReadEntity() =>
            new Policy { AuthenticationPolicyID = OwnerId, FactorTypeID = DialogView.FactorType?.ID, Index = DialogView.Index };

        protected override int InsertEntity(Policy entity)
        {
            // The ID returned is entity.ID as it stands after AssignPolicy.
            Policies.AssignPolicy(OwnerId, entity);
            return entity.ID;
        }
    }
}
