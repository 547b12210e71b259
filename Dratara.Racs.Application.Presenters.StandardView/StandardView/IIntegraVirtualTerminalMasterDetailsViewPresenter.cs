using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the integra virtual terminal master-details view.
    /// </summary>
    public interface IIntegraVirtualTerminalMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
