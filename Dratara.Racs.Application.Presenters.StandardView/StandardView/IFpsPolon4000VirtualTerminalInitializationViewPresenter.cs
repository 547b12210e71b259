using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps polon4000 virtual terminal initialization.
    /// </summary>
    public interface IFpsPolon4000VirtualTerminalInitializationViewPresenter : IFireProtectionSystemTerminalInitializationViewPresenter
    {
    }
}
