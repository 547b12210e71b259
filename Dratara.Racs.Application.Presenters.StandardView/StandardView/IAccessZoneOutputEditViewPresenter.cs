using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access zone output edit dialog.
    /// </summary>
    public interface IAccessZoneOutputEditViewPresenter : IEditViewPresenter
    {
    }
}
