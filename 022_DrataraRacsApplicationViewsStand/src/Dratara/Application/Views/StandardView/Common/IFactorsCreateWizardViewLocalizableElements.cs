/*
 * Localized text the factors-create wizard accepts for its title, page titles and descriptions,
 * buttons, the factor-already-exists dialog, synchronization result messages and rights grid
 * captions.
 */
namespace Dratara.Application.Views.StandardView.Common
{
    public interface IFactorsCreateWizardViewLocalizableElements
    {
        string WizardTitle { set; }

        string WizardStepsLabelCaption { set; }

        string WizardPageCredentialCreatingTitle { set; }

        string WizardPageCredentialCreatingDescription { set; }

        string WizardPageRightsSelectingTitle { set; }

        string WizardPageRightsSelectingDescription { set; }

        string WizardPageRightsGroupsSelectingTitle { set; }

        string WizardPageRightsGroupsSelectingDescription { set; }

        string WizardPageFactorCreatingTitle { set; }

        string WizardPageFactorCreatingDescription { set; }

        string WizardPageFactorTypeSelectingDescription { set; }

        string WizardPageFactorTypeSelectingTitle { set; }

        string WizardPageConfigurationSendingTitle { set; }

        string WizardPageConfigurationSendingDescription { set; }

        string ButtonNextText { set; }

        string ButtonPrevText { set; }

        string ButtonCancelText { set; }

        string ButtonSendConfigurationText { set; }

        /// <summary>
        /// From here the already-exists dialog strings are get and set, so the text can be read
        /// back from the view after it is assigned, unlike the set-only captions above.
        /// </summary>
        string FactorAlreadyExistViewFormCaption { get; set; }

        string FactorAlreadyExistWithoutRightsToOverwriteViewLabelInfo { get; set; }

        string FactorAlreadyExistViewLabelCredentialName { get; set; }

        string FactorAlreadyExistViewLabelFactorName { get; set; }

        string FactorAlreadyExistViewLabelInfo { get; set; }

        string FactorAlreadyExistViewLabelUserFirstName { get; set; }

        string FactorAlreadyExistViewLabelUserLastName { get; set; }

        string FactorAlreadyExistViewLabelUserName { get; set; }

        string FactorAlreadyExistViewLabelUserType { get; set; }

        string FactorAlreadyExistViewLabelMasterExemption { get; set; }

        string FactorAlreadyExistViewButtonYesText { get; set; }

        string FactorAlreadyExistViewButtonNoText { get; set; }

        string LabelFactorType { set; }

        /// <summary>
        /// The synchronization result messages are get and set like the dialog strings, which lets
        /// any holder of the view read the localized text back.
        /// </summary>
        string SynchronizationProcessSuccessMessage { get; set; }

        string SynchronizationProcessErrorMessage { get; set; }

        string SynchronizationProcessConfigurationErrorMessage { get; set; }

        string SynchronizationProcessSynchronizedMessage { get; set; }

        string SynchronizationProcessNotSynchronizedMessage { get; set; }

        /// <summary>
        /// Captions for the rights and rights-group grids and for their check-all and uncheck-all
        /// buttons. All of them are set-only.
        /// </summary>
        string AccessRightsGroupColumnGroupNameCaption { set; }

        string AccessRightsColumnNameCaption { set; }

        string AccessRightsGroupColumnDescriptionCaption { set; }

        string ChceckAllBtnCaption { set; }

        string UncheckAllBtnCaption { set; }

        string GridColumnRightInheritedColumnCaption { set; }
    }
}
