using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access credential master-details view.
    /// </summary>
    public interface IAccessCredentialMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
