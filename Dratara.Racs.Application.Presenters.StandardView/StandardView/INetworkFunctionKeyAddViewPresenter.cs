using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network function key add dialog.
    /// </summary>
    public interface INetworkFunctionKeyAddViewPresenter : IAddViewPresenter
    {
    }
}
