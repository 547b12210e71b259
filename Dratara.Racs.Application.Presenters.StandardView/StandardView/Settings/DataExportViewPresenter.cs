/*
 * Drives a five-page export wizard whose position is kept in _page and moved one page at a time by
 * the Next and Previous commands, each move mirrored in the view. FillView first fills the
 * provider list and the value format list that the later pages read. Next validates the
 * destination on the settings page and runs the export on the export page, both before advancing.
 * The export uses the selected provider and path that the view holds at that moment. A failure
 * does not stop the wizard: its message becomes the completion page's warning.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Infrastructure.Export;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The data export wizard: pages 0 welcome, 1 the providers the export factory offers, 2 the destination file and
    /// the card factor value format, 3 the export (Next writes the file through the provider chosen), 4 completion
    /// (with a warning when the export failed).
    /// </summary>
    [ViewPresenter]
    public class DataExportViewPresenter : DialogViewPresenter<IDataExportView>, IDataExportViewEvents
    {
        /// <summary>
        /// Page indices of the wizard; pages 0 and 1 need no constant because Next does nothing
        /// special on them.
        /// </summary>
        private const int ExportSettingsPage = 2;
        private const int ExportDataPage = 3;
        private const int CompletePage = 4;

        /// <summary>
        /// Starts at 0 and changes only in OnNextCommand and OnPrevCommand, each time together with
        /// the view's page, so the two stay in step.
        /// </summary>
        private int _page;

        public DataExportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Next is never disabled, even on the completion page, where OnNextCommand simply
            // returns.
            BindCommand(102, OnNextCommand, () => CommandState.Enabled);
            // Previous stays enabled on the completion page, so going back to the export page and
            // pressing Next again runs the export a second time.
            BindCommand(103, OnPrevCommand, () => _page == 0 ? CommandState.Disabled : CommandState.Enabled);
        }

        private IExportProviderFactory ExportProviderFactory
        {
            // Looked up anew through the server proxy on every access.
            get { return Services.GetService<IServerProxy>().GetService<IExportProviderFactory>(); }
        }

        protected override bool FillView()
        {
            // The value of Try is FillView's result, false when filling failed.
            return this.Try(() =>
            {
                // The provider chosen from these is read back later as SelectedProviderType, both
                // for the file filter and for the export.
                DialogView.FillProviders(ExportProviderFactory.KnownProviders);
                // the view reads value 0 as hexadecimal; 1, the other, is its default
                DialogView.FillCardValueNumberFormats(new List<ListItem>
                {
                    new ListItem { Name = "Hexadecimal", Value = "0" },
                    new ListItem { Name = "Decimal", Value = "1" }
                });
            });
        }

        /// <summary>The settings page is left only with a destination file; Next on the export page writes it.</summary>
        public void OnNextCommand()
        {
            // No page follows the completion page, so _page never goes past 4.
            if (_page == CompletePage)
            {
                return;
            }
            if (_page == ExportSettingsPage)
            {
                // Old errors are cleared whatever the outcome, so a now-valid path leaves no stale
                // message on the page.
                var validation = Validate();
                DialogView.ClearValidatingErrors();
                if (validation.HasErrors())
                {
                    DialogView.ShowValidatingErrors(validation);
                    return;
                }
            }
            // The export finishes before the page advances, so a warning it sets is already in
            // place when the completion page appears.
            if (_page == ExportDataPage)
            {
                Export();
            }
            // The page counter is raised before the states are reapplied, so the Previous
            // command's state reflects the new page; going from 0 to 1 enables it.
            _page++;
            DialogView.GoToNextPage();
            ApplyCommandStatesToCommandSource();
        }

        public void OnPrevCommand()
        {
            // Mirrors the Previous command's disabled state on the first page, in case the handler
            // is called anyway.
            if (_page == 0)
            {
                return;
            }
            _page--;
            DialogView.GoToPreviousPage();
            ApplyCommandStatesToCommandSource();
        }

        public void OnShowSelectDestinationFileDialogCommand()
        {
            // The filter comes from the provider selected when the dialog opens; picking another
            // provider later leaves the chosen path as it is.
            using (var dialog = new SaveFileDialog { Filter = ExportProviderFactory.Create(DialogView.SelectedProviderType).SupportedFormatsFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // On Cancel the path entered before is kept.
                    DialogView.SetDestinationFilePath(dialog.FileName);
                }
            }
        }

        private void Export()
        {
            DialogView.ShowExportingWaitDialog(DialogView.DestinationFilePath);
            // A provider is created anew from the current selection, and the format chosen on the
            // settings page is passed as a flag.
            var exported = this.Try(() => ExportProviderFactory.Create(DialogView.SelectedProviderType)
                .Export(DialogView.DestinationFilePath, DialogView.IsFactorHexValueFormat));
            // Reached once Try returns, so the wait dialog is hidden after a failed export too.
            DialogView.HideExportingWaitDialog();
            if (!exported)
            {
                DialogView.SetWizardCompleteWarningMessage(LastException.Message);
            }
        }

        protected override ValidationResult Validate()
        {
            var result = new ValidationResult();
            // A path of only whitespace counts as missing; whether the file can be written is left
            // to the export.
            if (string.IsNullOrWhiteSpace(DialogView.DestinationFilePath))
            {
                result.Add(new ValidationInfo
                {
                    PropertyName = "DestinationFilePath", Message = "The destination file is required.", ValidationInfoType = ValidationInfoType.Error
                });
            }
            return result;
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
            DialogView.ShowValidatingErrors(validationResult);
        }

        /// <summary>
        /// Nothing is stored here; the wizard's work is done by Export, so closing always reports
        /// success.
        /// </summary>
        protected override object Save()
        {
            return SuccessDialogResult;
        }

        protected override object SuccessDialogResult => StandardDialogResult.Ok;

        protected override object ErrorDialogResult => StandardDialogResult.Error;

        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
