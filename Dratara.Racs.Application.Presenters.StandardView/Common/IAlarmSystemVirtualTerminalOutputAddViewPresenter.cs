using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the alarm system virtual terminal output add dialog.
    /// </summary>
    public interface IAlarmSystemVirtualTerminalOutputAddViewPresenter : IVirtualTerminalOutputAddViewPresenter
    {
    }
}
