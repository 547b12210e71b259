/*
 * Combined list-and-details screen for printer settings that adds only its own events handler to
 * the base master-details contract.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsMasterDetailsView : IMasterDetailsView, IPrinterSettingsMasterDetailsViewLocalizableElements
    {
        IPrinterSettingsMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
