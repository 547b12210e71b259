using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the global access zone edit dialog.
    /// </summary>
    public interface IGlobalAccessZoneEditViewPresenter : IEditViewPresenter
    {
    }
}
