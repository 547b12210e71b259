using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the node.
    /// </summary>
    public interface INodeViewPresenter : IViewPresenter
    {
    }
}
