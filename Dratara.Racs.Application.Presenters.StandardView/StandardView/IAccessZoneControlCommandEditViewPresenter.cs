using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access zone control command edit dialog.
    /// </summary>
    public interface IAccessZoneControlCommandEditViewPresenter : IEditViewPresenter
    {
    }
}
