/*
 * Grid contract for printer settings: FillControls receives the full array of records to show, and
 * list commands go to EventHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsListView : IListView, IPrinterSettingsListViewLocalizableElements
    {
        IPrinterSettingsListViewEvents EventHandler { get; set; }

        void FillControls(PrinterSettings[] printerSettings);
    }
}
