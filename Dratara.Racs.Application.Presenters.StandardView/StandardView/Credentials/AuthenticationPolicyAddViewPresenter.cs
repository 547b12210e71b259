/*
 * Adds an authentication policy in two steps. FillDefaults gives the view the existing policies,
 * the factor types and the keypad shortcut values, then an enabled default with shortcut 0 and no
 * steps. ReadEntity builds the policy from the view with an empty Policies list. InsertEntity
 * stores the policy, then stores the login steps separately under the new id.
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
    /// <summary>Adds an authentication policy with its settings, alternative policy and login steps.</summary>
    [ViewPresenter]
    public class AuthenticationPolicyAddViewPresenter : EntityAddViewPresenter<IAuthenticationPolicyAddView, AuthenticationPolicy>,
        IAuthenticationPolicyAddViewPresenter, IAuthenticationPolicyAddViewEvents
    {
        public AuthenticationPolicyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AuthenticationPolicy;

        private IAuthenticationPolicyProxyService Policies => Services.Data<IAuthenticationPolicyProxyService>();

        protected override void FillDefaults()
        {
            DialogView.FillAuthenticationPolicies(Policies.GetAllListItems());
            DialogView.FillObjects(AuthenticationPolicySteps.FactorTypes(Services));
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            // Policies starts empty, so the view begins with no steps.
            DialogView.SetDefaultValues(new AuthenticationPolicy { Enabled = true, KeypadShortcut = 0, Policies = new List<Policy>() });
        }

        protected override AuthenticationPolicy ReadEntity() => new AuthenticationPolicy
        {
            Name = DialogView.PolicyName,
            DisplayName = DialogView.PolicyName,
            Enabled = DialogView.Enabled,
            Color = DialogView.Color?.ToString(),
            AlternativeAuthenticationPolicyId = DialogView.AlternativePolicyId,
            OrderEnforced = DialogView.OrderEnforced,
            Timeout = DialogView.Timeout,
            LcdMessage = DialogView.LcdMessage,
            KeypadShortcut = DialogView.KeypadShortcut,
            Description = DialogView.Description,
            Policies = new List<Policy>()
        };

        protected override int InsertEntity(AuthenticationPolicy entity)
        {
            var id = Policies.Insert(entity);
            // Steps are stored only after Insert returns, because they need the new policy id;
            // that same id is then returned.
            AuthenticationPolicySteps.Store(Services, id, DialogView.GetAssignedPoliciesIds);
            return id;
        }
    }
}
