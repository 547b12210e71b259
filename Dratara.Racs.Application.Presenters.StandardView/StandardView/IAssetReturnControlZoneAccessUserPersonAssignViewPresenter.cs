using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the asset return control zone access user person assign dialog.
    /// </summary>
    public interface IAssetReturnControlZoneAccessUserPersonAssignViewPresenter : IAssignViewPresenter
    {
    }
}
