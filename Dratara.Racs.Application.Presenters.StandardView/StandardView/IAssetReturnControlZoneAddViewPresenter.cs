using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the asset return control zone add dialog.
    /// </summary>
    public interface IAssetReturnControlZoneAddViewPresenter : IAddViewPresenter
    {
    }
}
