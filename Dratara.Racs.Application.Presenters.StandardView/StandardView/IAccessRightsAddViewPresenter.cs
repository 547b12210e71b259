using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access rights add dialog.
    /// </summary>
    public interface IAccessRightsAddViewPresenter : IAddViewPresenter
    {
    }
}
