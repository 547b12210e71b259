using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the port master group add view tells its presenter.
    /// </summary>
    public interface IPortMasterGroupAddViewEvents : IAddViewEvents
    {
    }
}
