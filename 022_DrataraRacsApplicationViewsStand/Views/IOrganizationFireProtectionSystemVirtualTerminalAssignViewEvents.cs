using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the organization fire protection system virtual terminal assign view tells its presenter.
    /// </summary>
    public interface IOrganizationFireProtectionSystemVirtualTerminalAssignViewEvents : IAssignViewEvents
    {
    }
}
