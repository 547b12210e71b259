using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port master group add dialog.
    /// </summary>
    public interface IPortMasterGroupAddViewPresenter : IAddViewPresenter
    {
    }
}
