using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the composite command execute.
    /// </summary>
    public interface ICompositeCommandExecuteViewPresenter : IViewPresenter
    {
    }
}
