using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the access rights select view tells its presenter.
    /// </summary>
    public interface IAccessRightsSelectViewEvents : IBaseViewEvents
    {
    }
}
