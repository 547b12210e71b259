using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps siemens terminal initialization.
    /// </summary>
    public interface IFpsSiemensTerminalInitializationViewPresenter : IFireProtectionSystemTerminalInitializationViewPresenter
    {
    }
}
