using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that adds a group limit to an access zone.
    /// </summary>
    public interface IAccessZoneGroupLimitAddViewPresenter : IAddViewPresenter
    {
    }
}
