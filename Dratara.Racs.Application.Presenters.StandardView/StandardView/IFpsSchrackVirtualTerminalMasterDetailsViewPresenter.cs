using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps schrack virtual terminal master-details view.
    /// </summary>
    public interface IFpsSchrackVirtualTerminalMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
