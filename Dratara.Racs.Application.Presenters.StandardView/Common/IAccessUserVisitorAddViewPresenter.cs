using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user visitor add dialog.
    /// </summary>
    public interface IAccessUserVisitorAddViewPresenter : IAddViewPresenter
    {
    }
}
