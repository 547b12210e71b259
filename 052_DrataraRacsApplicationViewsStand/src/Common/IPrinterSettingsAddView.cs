/*
 * Defines the add screen for a printer settings record: the caller seeds default values and the
 * installed printer list, then reads back the name, description, printer and kind, while commands
 * go through EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsAddView : IAddView, IPrinterSettingsAddViewLocalizableElements
    {
        IPrinterSettingsAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(PrinterSettings printerSettings);

        void FillInstalledPrinters(System.Drawing.Printing.PrinterSettings.StringCollection installedPrinters);

        string ObjectName { get; }

        string Description { get; }

        string PrinterName { get; set; }

        string PrinterKind { get; set; }

		#region void SafeInit();
		void SafeInit();
		#endregion
	}
}
