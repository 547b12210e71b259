using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port master group master-details view.
    /// </summary>
    public interface IPortMasterGroupMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
