/*
 * Loads a step by its own ID and fills the dialog with the action types, the indexes the other
 * steps of its definition use, and the step's values. ReadControls copies five dialog values back
 * onto the loaded step. UpdateEntity sends the original and modified versions to UpdateStep.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a step of a security scenario definition (its index among those the definition's other steps do not use).</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionStepEditViewPresenter : EntityEditViewPresenter<ISecurityScenarioDefinitionStepEditView, SecurityScenarioDefinitionStep>,
        ISecurityScenarioDefinitionStepEditViewEvents
    {
        public SecurityScenarioDefinitionStepEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        protected override SecurityScenarioDefinitionStep GetEntity(int id) => Definitions.GetStepById(id);

        protected override void FillControls(SecurityScenarioDefinitionStep entity)
        {
            DialogView.FillActionTypes(SecurityScenarioDefinitionStepListViewPresenter.ActionTypes);
            // The definition is taken from the step itself, and the step's own ID is left out so
            // its current index stays selectable. Example: steps 10, 11 and 12 hold indexes 1, 2
            // and 3; editing step 11 gives [1, 3].
            DialogView.FillIndexControl(SecurityScenarioDefinitionStepListViewPresenter.UsedIndexes(Definitions, entity.SecurityScenarioDefinitionID, entity.ID));
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Writes onto the entity passed in. SecurityScenarioDefinitionID and ID keep their loaded
        /// values, so the step stays under its definition.
        /// </summary>
        protected override void ReadControls(SecurityScenarioDefinitionStep entity)
        {
            entity.Index = DialogView.Index;
            entity.ActionType = DialogView.ActionType;
            entity.Message = DialogView.Message;
            entity.Active = DialogView.IsActive;
            entity.ConfirmationRequired = DialogView.ConfirmationRequired;
        }

        /// <summary>
        /// clientWins is passed through unchanged to UpdateStep.
        /// </summary>
        protected override void UpdateEntity(SecurityScenarioDefinitionStep original, SecurityScenarioDefinitionStep modified, bool clientWins) =>
            Definitions.UpdateStep(original, modified, clientWins);

        /// <summary>
        /// As in the add dialog, a change of action type only clears the parameters editor, which
        /// this presenter never fills.
        /// </summary>
        public void OnActionTypeEditValueChanged() => DialogView.ClearParametersEdit();
    }
}
