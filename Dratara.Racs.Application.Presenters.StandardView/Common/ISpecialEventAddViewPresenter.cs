using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the special event add dialog.
    /// </summary>
    public interface ISpecialEventAddViewPresenter : IAddViewPresenter
    {
    }
}
