using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access zone control command add dialog.
    /// </summary>
    public interface IAccessZoneControlCommandAddViewPresenter : IAddViewPresenter
    {
    }
}
