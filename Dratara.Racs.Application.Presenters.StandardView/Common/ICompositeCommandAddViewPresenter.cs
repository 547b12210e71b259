using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the composite command add dialog.
    /// </summary>
    public interface ICompositeCommandAddViewPresenter : IAddViewPresenter
    {
    }
}
