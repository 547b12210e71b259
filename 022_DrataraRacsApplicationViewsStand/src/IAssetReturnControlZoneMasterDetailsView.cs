/*
 * Master-details shell for asset return control zones; beyond the shared master-details view, it
 * adds only an events handler and its own texts.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneMasterDetailsView : IMasterDetailsView, IAssetReturnControlZoneMasterDetailsViewLocalizableElements
    {
        IAssetReturnControlZoneMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
