/*
 * Extends the shared list captions with grid column headers for IP address, port, description and
 * printer, each readable and writable.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnIpAddressCaption { get; set; }

        string GridColumnPortCaption { get; set; }

        string GridColumnDescriptionCaption { get; set; }

        string GridColumnPrinterCaption { get; set; }
    }
}
