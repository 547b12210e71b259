using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the control command master-details view.
    /// </summary>
    public interface IControlCommandMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
