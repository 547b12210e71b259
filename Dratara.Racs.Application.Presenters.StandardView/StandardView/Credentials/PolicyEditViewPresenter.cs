/*
 * Loads one policy step by ID and shows it with the full list of factor types. ReadControls copies
 * back only the factor type and the index. UpdateEntity hands the original, the modified step and
 * the clientWins flag to the policy service unchanged.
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
    /// <summary>Edits a step of an authentication policy: its factor type and index.</summary>
    [ViewPresenter]
    public class PolicyEditViewPresenter : EntityEditViewPresenter<IPolicyEditView, Policy>, IPolicyEditViewEvents
    {
        public PolicyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AuthenticationPolicy;

        private IAuthenticationPolicyProxyService Policies => Services.Data<IAuthenticationPolicyProxyService>();

        protected override Policy GetEntity(int id) => Policies.GetPolicyById(id);

        protected override void FillControls(Policy entity)
        {
            // Factor types are filled before the step's own values.
            DialogView.FillFactorTypes(Services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems());
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(Policy entity)
        {
            // Null when no factor type is selected, so the stored step is left without a type.
            entity.FactorTypeID = DialogView.FactorType?.ID;
            entity.Index = DialogView.Index;
        }

        protected override void UpdateEntity(Policy original, Policy modified, bool clientWins) => Policies.UpdatePolicy(original, modified, clientWins);
    }
}
