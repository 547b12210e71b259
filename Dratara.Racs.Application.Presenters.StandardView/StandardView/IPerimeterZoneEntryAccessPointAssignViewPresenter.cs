using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the perimeter zone entry access point assign dialog.
    /// </summary>
    public interface IPerimeterZoneEntryAccessPointAssignViewPresenter : IAssignViewPresenter
    {
    }
}
