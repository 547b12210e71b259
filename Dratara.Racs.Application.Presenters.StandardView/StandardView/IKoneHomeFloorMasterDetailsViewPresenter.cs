using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone home floor master-details view.
    /// </summary>
    public interface IKoneHomeFloorMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
