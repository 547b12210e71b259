using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of the steps of a scenario definition. The action type items provide the display text
    /// for the numeric type of each step.
    /// </summary>
    public interface ISecurityScenarioDefinitionStepListView : IListView, ISecurityScenarioDefinitionStepListViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new ISecurityScenarioDefinitionStepListViewEvents EventsHandler {get; set;}

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="actions"></param>
        void FillControls(IList<SecurityScenarioDefinitionStep> actions);

        /// <summary>
        /// Fills action types
        /// </summary>
        /// <param name="actionTypeList"></param>
        void FillActionTypes(IList<ListItem> actionTypeList);
    }
}
