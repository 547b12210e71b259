using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the role master-details view.
    /// </summary>
    public interface IRoleMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
