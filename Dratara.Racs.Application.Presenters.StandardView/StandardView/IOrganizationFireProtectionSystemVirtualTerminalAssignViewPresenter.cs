using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization fire protection system virtual terminal assign dialog.
    /// </summary>
    public interface IOrganizationFireProtectionSystemVirtualTerminalAssignViewPresenter : IAssignViewPresenter
    {
    }
}
