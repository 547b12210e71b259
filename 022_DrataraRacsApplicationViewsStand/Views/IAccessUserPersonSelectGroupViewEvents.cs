using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the access user person select group view tells its presenter.
    /// </summary>
    public interface IAccessUserPersonSelectGroupViewEvents : IBaseViewEvents
    {
    }
}
