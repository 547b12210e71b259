using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of the security scenario definitions. FillAlarmTypes supplies the list items that give
    /// a display text to each alarm type value.
    /// </summary>
    public interface ISecurityScenarioDefinitionListView : IListView, ISecurityScenarioDefinitionListViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new ISecurityScenarioDefinitionListViewEvents EventsHandler {get; set;}

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="securityScenarioDefinitions"></param>
        void FillControls(SecurityScenarioDefinition[] securityScenarioDefinitions);

        /// <summary>
        /// Fills alarm types
        /// </summary>
        /// <param name="alarmTypes"></param>
        void FillAlarmTypes(IList<ListItem> alarmTypes);
    }
}
