namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Grid column captions for the list of events that can be assigned to a scenario definition.
    /// Unlike most caption sets here, these also have getters.
    /// </summary>
    public interface ISecurityScenarioDefinitionEventAssignListViewLocalizableElements
    {
        /// <summary>
        /// Sets code column caption
        /// </summary>
        string GridColumnCodeCaption { get; set; }

        /// <summary>
        /// Sets display name column caption
        /// </summary>
        string GridColumnDisplayNameCaption { get; set; }

        /// <summary>
        /// Sets display description column caption
        /// </summary>
        string GridColumnDisplayDescriptionCaption { get; set; }

        /// <summary>
        /// Sets notify level column caption
        /// </summary>
        string GridColumnNotifyLevelCaption { get; set; }
    }
}
