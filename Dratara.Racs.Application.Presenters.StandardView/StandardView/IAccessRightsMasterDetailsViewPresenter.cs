using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access rights master-details view.
    /// </summary>
    public interface IAccessRightsMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
