/*
 * Declares the master-details view for security scenario definitions.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Hides the inherited EventsHandler with a typed one and adds HideCommunicationServerTab,
    /// which lets a presenter remove that tab.
    /// </summary>
    public interface ISecurityScenarioDefinitionMasterDetailsView : IMasterDetailsView, ISecurityScenarioDefinitionMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Event handler
        /// </summary>
        new ISecurityScenarioDefinitionMasterDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Hides communication server tab
        /// </summary>
        void HideCommunicationServerTab();
    }
}
