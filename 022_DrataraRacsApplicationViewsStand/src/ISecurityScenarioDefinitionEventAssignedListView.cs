/*
 * Declares the list of events already assigned to a security scenario definition; a presenter
 * supplies the entries through FillControls and gets callbacks through EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// The new EventsHandler hides the inherited IAssignedListView member, so callers get the typed
    /// events interface without a cast.
    /// </summary>
    public interface ISecurityScenarioDefinitionEventAssignedListView : IAssignedListView, ISecurityScenarioDefinitionEventAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new ISecurityScenarioDefinitionEventAssignedListViewEvents EventsHandler {get; set;}

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="securityScenarioDefinitionEvents"></param>
        void FillControls(SecurityScenarioDefinitionEvent[] securityScenarioDefinitionEvents);
    }
}
