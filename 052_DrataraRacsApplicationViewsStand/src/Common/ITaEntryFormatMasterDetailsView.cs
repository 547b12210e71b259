using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for taEntryformat master-details view.
    /// </summary>
    public interface ITaEntryFormatMasterDetailsView : IMasterDetailsView, ITaEntryFormatMasterDetailsViewLocalizableElements
    {
        ITaEntryFormatMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
