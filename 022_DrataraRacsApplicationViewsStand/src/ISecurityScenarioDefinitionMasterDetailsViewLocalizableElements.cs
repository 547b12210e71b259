namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Set-only header texts for the list, details, communication servers, events and steps groups
    /// of the master-details container.
    /// </summary>
    public interface ISecurityScenarioDefinitionMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Sets list group header text.
        /// </summary>
        string ListGroupHeaderText { set; }

        /// <summary>
        /// Sets details group header text.
        /// </summary>
        string DetailsGroupHeaderText { set; }

        /// <summary>
        /// Sets definition communication servers group header text.
        /// </summary>
        string CommunicationServersGroupHeaderText { set; }

        /// <summary>
        /// Sets definition events group header text.
        /// </summary>
        string DefinitionEventsGroupHeaderText { set; }

        /// <summary>
        /// Sets steps group header text.
        /// </summary>
        string StepsGroupHeaderText { set; }

        /// <summary>
        /// Sets tab 'Details' text.
        /// </summary>
        string TabDetailsText { set; }
    }
}
