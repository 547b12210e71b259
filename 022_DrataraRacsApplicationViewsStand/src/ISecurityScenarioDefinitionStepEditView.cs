using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Actions.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Screen for editing an existing step. It has the same members as the add screen, plus
    /// FillActionParameters, which loads the values already stored for the step.
    /// </summary>
    public interface ISecurityScenarioDefinitionStepEditView : IEditView, ISecurityScenarioDefinitionStepEditViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new ISecurityScenarioDefinitionStepEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="securityScenarioDefinitionStep"></param>
        void FillControls(SecurityScenarioDefinitionStep securityScenarioDefinitionStep);

        /// <summary>
        /// Fill action type values
        /// </summary>
        /// <param name="actionTypeList"></param>
        void FillActionTypes(IList<ListItem> actionTypeList);

        /// <summary>
        /// Gets step message
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Gets action type
        /// </summary>
        byte ActionType { get; }

        /// <summary>
        /// Gets step index
        /// </summary>
        byte Index { get; }

        /// <summary>
        /// Gets step confirmation required value
        /// </summary>
        bool ConfirmationRequired { get; }

        /// <summary>
        /// Gets step is active value
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Gets step description
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets action parameters
        /// </summary>
        IList<ActionParameter> Parameters { get; }

        /// <summary>
        /// Fill action parameters
        /// </summary>
        void FillActionParameters(IList<ActionParameter> actionParameters);
        
        /// <summary>
        /// Sets parameters edit description
        /// </summary>
        /// <param name="description"></param>
        void SetDescription(string description);

        /// <summary>
        /// Height of control and view will be increased if necessary to match height of IParametersEdit.
        /// </summary>
        /// <param name="parametersEdit"></param>
        /// <param name="addPlaceForAdditionalItem">if within IParametersEdit will be added additional item, has meaning only for increment of height, it will be decision factor.</param>
        void MatchViewHeight(IActionParametersEdit parametersEdit, bool addPlaceForAdditionalItem);

        /// <summary>
        /// Sets parameters edit control
        /// </summary>
        /// <param name="parametersEdit"></param>
        void SetParametersEdit(IActionParametersEdit parametersEdit);

        /// <summary>
        /// Clears parameters edit
        /// </summary>
        void ClearParametersEdit();

        /// <summary>
        /// Fills index control
        /// </summary>
        /// <param name="usedIndexes"></param>
        void FillIndexControl(List<byte> usedIndexes);

        /// <summary>
        /// Gets validation result
        /// </summary>
        /// <returns></returns>
        bool ParametersValidated();
    }
}
