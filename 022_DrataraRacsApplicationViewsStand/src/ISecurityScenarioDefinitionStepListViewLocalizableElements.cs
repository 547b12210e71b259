namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Grid column captions for the step list. They have getters as well as setters.
    /// </summary>
    public interface ISecurityScenarioDefinitionStepListViewLocalizableElements
    {
        /// <summary>
        /// Sets message column caption
        /// </summary>
        string GridColumnMessageCaption { get; set; }

        /// <summary>
        /// Sets action type column caption
        /// </summary>
        string GridColumnActionTypeCaption { get; set; }

        /// <summary>
        /// Sets action parameters column caption
        /// </summary>
        string GridColumnActionParametersCaption { get; set; }

        /// <summary>
        /// Sets index column caption
        /// </summary>
        string GridColumnIndexCaption { get; set; }

        /// <summary>
        /// Sets is active column caption
        /// </summary>
        string GridColumnIsActiveCaption { get; set; }

        /// <summary>
        /// Sets confirmation required column caption
        /// </summary>
        string GridColumnConfirmationRequiredCaption { get; set; }
    }
}
