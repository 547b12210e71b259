using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the global access zone internal access point assign dialog.
    /// </summary>
    public interface IGlobalAccessZoneInternalAccessPointAssignViewPresenter : IAssignViewPresenter
    {
    }
}
