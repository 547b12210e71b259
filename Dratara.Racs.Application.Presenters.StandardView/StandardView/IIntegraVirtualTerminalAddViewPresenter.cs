using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the integra virtual terminal add dialog.
    /// </summary>
    public interface IIntegraVirtualTerminalAddViewPresenter : IAlarmSystemVirtualTerminalAddViewPresenter
    {
    }
}
