/*
 * Declares the callbacks that the access users detailed report view raises to its handler: cancel,
 * the wait dialog lifecycle, deleting, saving and loading a stored layout, export by format
 * string, and print preview.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IAccessUsersDetailedReportViewEvents : IDialogEvents
    {
        void OnCancelCommand();

        void OnShowWaitDialog();
        /// <summary>
        /// Carries an operation identifier and a text suffix for the progress message.
        /// </summary>
        void OnWaitDialogProgressUpdate(short operationIdentifier, string messageSuffix);
        void OnCloseWaitDialog();

        void OnDeleteLayoutFromDatabase();
        void OnSaveLayoutIntoDatabase();
        void OnTryLoadStoredLayout();

        void OnExportCommand(string exportFormat);
        void OnPrintPreview();

    }
}
