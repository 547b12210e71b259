using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the integra alarm system terminal initialization.
    /// </summary>
    public interface IIntegraAlarmSystemTerminalInitializationViewPresenter : IAlarmSystemTerminalInitializationViewPresenter
    {
    }
}
