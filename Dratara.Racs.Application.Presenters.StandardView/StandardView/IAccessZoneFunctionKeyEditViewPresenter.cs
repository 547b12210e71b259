using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access zone function key edit dialog.
    /// </summary>
    public interface IAccessZoneFunctionKeyEditViewPresenter : IEditViewPresenter
    {
    }
}
