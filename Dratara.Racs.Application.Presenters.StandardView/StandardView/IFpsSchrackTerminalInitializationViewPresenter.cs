using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps schrack terminal initialization.
    /// </summary>
    public interface IFpsSchrackTerminalInitializationViewPresenter : IFireProtectionSystemTerminalInitializationViewPresenter
    {
    }
}
