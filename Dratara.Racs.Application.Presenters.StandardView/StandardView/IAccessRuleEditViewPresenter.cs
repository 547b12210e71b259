using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access rule edit dialog.
    /// </summary>
    public interface IAccessRuleEditViewPresenter : IEditViewPresenter
    {
    }
}
