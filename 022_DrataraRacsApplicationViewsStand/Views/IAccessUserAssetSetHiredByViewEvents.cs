using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the access user asset set hired by view tells its presenter.
    /// </summary>
    public interface IAccessUserAssetSetHiredByViewEvents : IAssignViewEvents
    {
    }
}
