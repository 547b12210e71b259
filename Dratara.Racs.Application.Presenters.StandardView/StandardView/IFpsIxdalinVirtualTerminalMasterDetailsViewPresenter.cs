using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps ixdalin virtual terminal master-details view.
    /// </summary>
    public interface IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
