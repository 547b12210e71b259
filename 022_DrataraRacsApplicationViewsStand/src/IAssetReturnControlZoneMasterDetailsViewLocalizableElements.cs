/*
 * Set-only header and tab captions for the asset return control zone master-details view, with
 * tabs for details, assets, persons and points.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string TabAssetsText { set; }

        string TabPersonsText { set; }

        string TabPointsText { set; }
    }
}
