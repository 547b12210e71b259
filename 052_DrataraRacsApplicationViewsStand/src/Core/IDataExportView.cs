/*
 * Declares a multi-page export wizard. The owner fills the provider list and card number formats,
 * presets the destination path and picture, and turns pages with GoToNextPage and GoToPreviousPage
 * in answer to the next and previous commands. It reads the chosen provider, path and hex-format
 * flag, shows or clears validation errors, and wraps the export itself in the wait dialog.
 */
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Infrastructure.Export;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    public interface IDataExportView : IDialog, ICommandSource, IDialogLocalizableElements, IDataExportViewLocalizableElements
    {
        IDataExportViewEvents EventsHandler { get; set; }

        ExportProviderType SelectedProviderType { get; }

        void ClearValidatingErrors();
        void ShowValidatingErrors(ValidationResult validationResult);

        /// <summary>
        /// Page changes are calls the owner makes, separate from OnNextCommand and OnPrevCommand,
        /// so it can stay on the current page when validation fails.
        /// </summary>
        void GoToNextPage();
        void GoToPreviousPage();

        string DestinationFilePath { get; }
        /// <summary>
        /// Reports the chosen format for factor values as a flag, where true selects hex.
        /// </summary>
        bool IsFactorHexValueFormat { get; }
        
        /// <summary>
        /// Show and hide form a pair around the export; a failing export should still reach
        /// HideExportingWaitDialog.
        /// </summary>
        void ShowExportingWaitDialog(string text);
        void HideExportingWaitDialog();

        /// <summary>
        /// Presets the path field, for example with the last path chosen; DestinationFilePath then
        /// returns whatever the field holds.
        /// </summary>
        void SetDestinationFilePath(string lastSelectDestinationFilePath);
        void FillProviders(IList<ExportProviderDescription> providers);

        void SetWizardCompleteWarningMessage(string message);

        void SetImage(Image wizardImage);

        /// <summary>
        /// Takes a List rather than an IList, unlike FillProviders.
        /// </summary>
        void FillCardValueNumberFormats(List<ListItem> cardNumberFormats);
    }

    public interface IDataExportViewEvents : IDialogEvents
    {
        void OnNextCommand();
        void OnPrevCommand();
        void OnCancelCommand();
        void OnShowSelectDestinationFileDialogCommand();
    }

    public interface IDataExportViewLocalizableElements
    {
        /// <summary>
        /// Captions are grouped by wizard page, welcome, provider selection, export settings, data
        /// export and completion, followed by the buttons and the field labels.
        /// </summary>
        string WizardTitle { set; }

        string WizardPageWelcomeTitle { set; }
        string WizardPageWelcomeDescription { set; }
        string WizardPageWelcomeProceedText { set; }

        string WizardPageSelectProviderTitle { set; }
        string WizardPageSelectProviderDescription { set; }
        string WizardPageSelectProviderLabelProviderText { set; }
        string WizardPageSelectProviderLabelDescriptionText { set; }

        string WizardPageExportSettingsTitle { set; }
        string WizardPageExportSettingsDescription { set; }

        string WizardPageExportDataTitle { set; }
        string WizardPageExportDataDescription { set; }

        string WizardPageCompleteTitle { set; }
        string WizardPageCompleteSuccessDescription { set; }

        string ButtonNextText { set; }
        string ButtonPrevText { set; }
        string ButtonCancelText { set; }

        string ButtonDestinationFileText { set; }
        string LabelDestinationFilePath { set; }
        string LabelFactorValueFormat { set; }
    }
}
