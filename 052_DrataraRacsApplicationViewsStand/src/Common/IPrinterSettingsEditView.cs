/*
 * Edit-screen contract for printer settings: SetEditValues and FillInstalledPrinters populate the
 * form, the getters read back the edited name, description, printer and paper kind, and
 * EventsHandler receives commands.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsEditView : IEditView, IPrinterSettingsEditViewLoacalizableElements
    {
        IPrinterSettingsEditViewEvents EventsHandler { get; set; }

        void SetEditValues(PrinterSettings printerSettings);

		void FillInstalledPrinters(System.Drawing.Printing.PrinterSettings.StringCollection installedPrinters);

        string ObjectName { get; }

        string Description { get; }

        string PrinterName { get; }

        string PaperKind { get; }
    }
}
