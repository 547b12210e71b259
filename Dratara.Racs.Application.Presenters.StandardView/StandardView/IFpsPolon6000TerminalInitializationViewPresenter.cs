using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps polon6000 terminal initialization.
    /// </summary>
    public interface IFpsPolon6000TerminalInitializationViewPresenter : IFireProtectionSystemTerminalInitializationViewPresenter
    {
    }
}
