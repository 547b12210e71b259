using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the asset return control zone edit dialog.
    /// </summary>
    public interface IAssetReturnControlZoneEditViewPresenter : IEditViewPresenter
    {
    }
}
