using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the global access zone add dialog.
    /// </summary>
    public interface IGlobalAccessZoneAddViewPresenter : IAddViewPresenter
    {
    }
}
