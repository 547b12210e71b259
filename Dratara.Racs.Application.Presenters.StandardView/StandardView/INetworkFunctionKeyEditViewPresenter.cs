using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network function key edit dialog.
    /// </summary>
    public interface INetworkFunctionKeyEditViewPresenter : IEditViewPresenter
    {
    }
}
