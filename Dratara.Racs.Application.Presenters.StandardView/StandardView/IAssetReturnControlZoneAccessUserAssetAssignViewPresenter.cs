using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the asset return control zone access user asset assign dialog.
    /// </summary>
    public interface IAssetReturnControlZoneAccessUserAssetAssignViewPresenter : IAssignViewPresenter
    {
    }
}
