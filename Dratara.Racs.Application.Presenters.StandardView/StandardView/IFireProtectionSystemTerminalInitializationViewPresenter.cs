using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fire protection system terminal initialization.
    /// </summary>
    public interface IFireProtectionSystemTerminalInitializationViewPresenter : IViewPresenter
    {
    }
}
