/*
 * Edits an existing authentication policy in a dialog. FillControls loads the look-ups first: the
 * other policies, the factor types and the keypad shortcuts. It then loads the policy together
 * with its step rows. ReadControls copies the dialog fields back onto the entity. UpdateEntity
 * saves the entity first and then rewrites its login steps from the dialog through
 * AuthenticationPolicySteps.Store.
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
    /// <summary>Edits an authentication policy: its settings, alternative policy and login steps.</summary>
    [ViewPresenter]
    public class AuthenticationPolicyEditViewPresenter : EntityEditViewPresenter<IAuthenticationPolicyEditView, AuthenticationPolicy>,
        IAuthenticationPolicyEditViewPresenter, IAuthenticationPolicyEditViewEvents
    {
        public AuthenticationPolicyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AuthenticationPolicy;

        private IAuthenticationPolicyProxyService Policies => Services.Data<IAuthenticationPolicyProxyService>();

        protected override AuthenticationPolicy GetEntity(int id) => Policies.GetById(id);

        protected override void FillControls(AuthenticationPolicy entity)
        {
            // Every policy except the one being edited is offered as the alternative policy, so a
            // policy cannot choose itself as its own alternative.
            DialogView.FillAuthenticationPolicies(Policies.GetAllListItems().Where(p => p.ID != entity.ID).ToList());
            DialogView.FillObjects(AuthenticationPolicySteps.FactorTypes(Services));
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            // GetPolicies returns the policy's stored step rows (factor type and step index),
            // which the dialog shows as its steps.
            DialogView.FillControls(entity, Policies.GetPolicies(entity.ID).ToList());
        }

        protected override void ReadControls(AuthenticationPolicy entity)
        {
            entity.Name = DialogView.PolicyName;
            // the lists and look-ups show a policy by its display name
            entity.DisplayName = entity.Name;
            entity.Enabled = DialogView.Enabled;
            // When no colour is chosen, Color is set to null rather than an empty string.
            entity.Color = DialogView.Color?.ToString();
            entity.AlternativeAuthenticationPolicyId = DialogView.AlternativePolicyId;
            entity.OrderEnforced = DialogView.OrderEnforced;
            entity.Timeout = DialogView.Timeout;
            entity.LcdMessage = DialogView.LcdMessage;
            entity.KeypadShortcut = DialogView.KeypadShortcut;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(AuthenticationPolicy original, AuthenticationPolicy modified, bool clientWins)
        {
            Policies.Update(original, modified, clientWins);
            // Store deletes every existing step row of the policy. It then inserts one row per
            // factor type id that GetAssignedPoliciesIds returns for each step from 1 to 4. For
            // example, if step 1 gives ids 3 and 5 and every other step gives null, two rows are
            // stored, both with index 1.
            AuthenticationPolicySteps.Store(Services, modified.ID, DialogView.GetAssignedPoliciesIds);
        }
    }
}
