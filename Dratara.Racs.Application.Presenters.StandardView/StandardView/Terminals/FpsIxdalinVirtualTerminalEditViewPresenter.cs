/*
 * Exposes the shared terminal edit presenter through the interface the terminal list requests when
 * the loaded terminal is an FpsIxdalinVirtualTerminal; it adds no behavior of its own.
 */
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a Ixdalin fire protection system terminal.</summary>
    [ViewPresenter]
    public class FpsIxdalinVirtualTerminalEditViewPresenter : FireProtectionSystemVirtualTerminalEditViewPresenter,
        IFpsIxdalinVirtualTerminalEditViewPresenter
    {
        public FpsIxdalinVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
