using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Interface for list view of securityScenarioDefinitionEvent instances for its assignment
    /// </summary>
    public interface ISecurityScenarioDefinitionEventAssignView : IAssignView, ISecurityScenarioDefinitionEventAssignListViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new ISecurityScenarioDefinitionEventAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls
        /// </summary>
        void FillControls(Event[] Events);

        /// <summary>
        /// Fills notify levels
        /// </summary>
        /// <param name="notifyLevels"></param>
        void FillEventNotifyLevels(IList<ListItem> notifyLevels);
    }
}
