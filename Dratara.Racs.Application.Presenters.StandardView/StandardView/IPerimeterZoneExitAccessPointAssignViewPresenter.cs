using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the perimeter zone exit access point assign dialog.
    /// </summary>
    public interface IPerimeterZoneExitAccessPointAssignViewPresenter : IAssignViewPresenter
    {
    }
}
