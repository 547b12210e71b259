using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the role add dialog.
    /// </summary>
    public interface IRoleAddViewPresenter : IAddViewPresenter
    {
    }
}
