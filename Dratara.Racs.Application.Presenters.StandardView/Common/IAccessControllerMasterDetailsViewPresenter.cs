using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access controller master-details view.
    /// </summary>
    public interface IAccessControllerMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
