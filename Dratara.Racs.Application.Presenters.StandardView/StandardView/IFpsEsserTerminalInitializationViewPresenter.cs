using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps esser terminal initialization.
    /// </summary>
    public interface IFpsEsserTerminalInitializationViewPresenter : IFireProtectionSystemTerminalInitializationViewPresenter
    {
    }
}
