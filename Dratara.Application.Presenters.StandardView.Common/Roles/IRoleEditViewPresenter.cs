using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the role edit dialog.
    /// </summary>
    public interface IRoleEditViewPresenter : IEditViewPresenter
    {
    }
}
