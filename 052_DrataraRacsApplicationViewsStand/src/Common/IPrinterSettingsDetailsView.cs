/*
 * Read-only details contract for one printer settings record: FillControls loads the entity, and
 * ObjectName and Description return what is shown, with commands sent to EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsDetailsView : IDetailsView, IPrinterSettingsDetailsViewLocalizableElements
    {
        IPrinterSettingsDetailsViewEvents EventsHandler { get; set; }

        void FillControls(PrinterSettings PrinterSettings);

        string ObjectName { get; }

        string Description { get; }
    }
}
