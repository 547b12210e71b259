using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the operator role assign dialog.
    /// </summary>
    public interface IOperatorRoleAssignViewPresenter : IAssignViewPresenter
    {
    }
}
