using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access zone function key add dialog.
    /// </summary>
    public interface IAccessZoneFunctionKeyAddViewPresenter : IAddViewPresenter
    {
    }
}
