using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the access controllers status view tells its presenter.
    /// </summary>
    public interface IAccessControllersStatusViewEvents : IBaseViewEvents
    {
    }
}
