using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the special event edit dialog.
    /// </summary>
    public interface ISpecialEventEditViewPresenter : IEditViewPresenter
    {
    }
}
