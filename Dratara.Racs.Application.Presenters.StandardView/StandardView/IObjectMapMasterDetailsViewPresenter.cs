using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the object map master-details view.
    /// </summary>
    public interface IObjectMapMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
