/*
 * Prepares the step dialog with the cached action types, the indexes the owner definition's steps
 * already hold, and a default of active. ReadEntity copies five values into a new step.
 * InsertEntity adds that step under OwnerId through AddStep. Changing the action type only clears
 * the parameters editor.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a step to the security scenario definition OwnerId: its index (one the definition's steps do not use), action type,
    /// message, whether it is active and must be confirmed. No action type has a parameters editor.
    /// </summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionStepAddViewPresenter : EntityAddViewPresenter<ISecurityScenarioDefinitionStepAddView, SecurityScenarioDefinitionStep>,
        ISecurityScenarioDefinitionStepAddViewEvents
    {
        public SecurityScenarioDefinitionStepAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        protected override void FillDefaults()
        {
            // Action types come from the step list presenter's cached list, which the edit dialog
            // and list view share.
            DialogView.FillActionTypes(SecurityScenarioDefinitionStepListViewPresenter.ActionTypes);
            // exceptStepId keeps its default of 0, so only a step with ID 0 would be left out.
            // Example: steps with indexes 1, 2 and 4 give the list [1, 2, 4].
            DialogView.FillIndexControl(SecurityScenarioDefinitionStepListViewPresenter.UsedIndexes(Definitions, OwnerId));
            // Only Active is set; the other defaults are those of a new step.
            DialogView.SetDefaultValues(new SecurityScenarioDefinitionStep { Active = true });
        }

        protected override SecurityScenarioDefinitionStep ReadEntity()
        {
            // The new step is given no definition ID or step ID here; AddStep receives the
            // definition as OwnerId.
            return new SecurityScenarioDefinitionStep
            {
                Index = DialogView.Index,
                ActionType = DialogView.ActionType,
                Message = DialogView.Message,
                Active = DialogView.IsActive,
                ConfirmationRequired = DialogView.ConfirmationRequired
            };
        }

        /// <summary>
        /// The integer AddStep returns is handed back as this method's result.
        /// </summary>
        protected override int InsertEntity(SecurityScenarioDefinitionStep entity) => Definitions.AddStep(OwnerId, entity);

        /// <summary>
        /// Called on each change of the action type. This presenter never fills the parameters
        /// editor, so clearing it is all the handler does.
        /// </summary>
        public void OnActionTypeEditValueChanged() => DialogView.ClearParametersEdit();
    }
}
