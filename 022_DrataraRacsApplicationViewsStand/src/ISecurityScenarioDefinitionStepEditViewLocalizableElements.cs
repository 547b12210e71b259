namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Set-only captions for the step edit screen. These members mirror the ones on the add screen.
    /// </summary>
    public interface ISecurityScenarioDefinitionStepEditViewLocalizableElements
    {
        /// <summary>
        /// Sets localized action type label
        /// </summary>
        string LabelActionType { set; }

        /// <summary>
        /// Sets localized message label
        /// </summary>
        string LabelMessage { set; }

        /// <summary>
        /// Sets localized index label
        /// </summary>
        string LabelIndex { set; }

        /// <summary>
        /// Sets localized confirmation required label
        /// </summary>
        string LabelConfirmationRequired { set; }

        /// <summary>
        /// Sets localized is active label
        /// </summary>
        string LabelIsActive { set; }

        /// <summary>
        /// Sets group general text
        /// </summary>
        string GroupGeneralText { set; }

        /// <summary>
        /// Sets group action parameters text
        /// </summary>
        string GroupActionParametersText { set; }

        /// <summary>
        /// Sets description label
        /// </summary>
        string LabelDescription { set; }
    }
}
