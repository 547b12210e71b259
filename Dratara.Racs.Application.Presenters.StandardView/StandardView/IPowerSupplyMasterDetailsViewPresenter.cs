using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the power supply master-details view.
    /// </summary>
    public interface IPowerSupplyMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
