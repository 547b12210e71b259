using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm system virtual terminal function key edit dialog.
    /// </summary>
    public interface IAlarmSystemVirtualTerminalFunctionKeyEditViewPresenter : IVirtualTerminalFunctionKeyEditViewPresenter
    {
    }
}
