using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access rule add dialog.
    /// </summary>
    public interface IAccessRuleAddViewPresenter : IAddViewPresenter
    {
    }
}
