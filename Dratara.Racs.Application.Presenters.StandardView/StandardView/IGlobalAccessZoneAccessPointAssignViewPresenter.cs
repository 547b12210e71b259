using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the global access zone access point assign dialog.
    /// </summary>
    public interface IGlobalAccessZoneAccessPointAssignViewPresenter : IAssignViewPresenter
    {
    }
}
