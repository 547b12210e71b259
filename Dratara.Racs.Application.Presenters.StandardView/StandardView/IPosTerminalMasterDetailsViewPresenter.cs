using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the pos terminal master-details view.
    /// </summary>
    public interface IPosTerminalMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
