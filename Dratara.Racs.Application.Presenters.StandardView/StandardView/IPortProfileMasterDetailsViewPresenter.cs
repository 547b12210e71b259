using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port profile master-details view.
    /// </summary>
    public interface IPortProfileMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
