using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access point function key add dialog.
    /// </summary>
    public interface IAccessPointFunctionKeyAddViewPresenter : IAddViewPresenter
    {
    }
}
