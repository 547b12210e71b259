using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the access user asset set hired by view tells its presenter.
    /// </summary>
    public interface IAccessUserAssetSetHiredByViewEvents : IBaseViewEvents
    {
    }
}
