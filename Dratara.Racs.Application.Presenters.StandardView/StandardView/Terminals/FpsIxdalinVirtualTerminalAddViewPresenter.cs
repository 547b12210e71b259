/*
 * Fixes the generic terminal add presenter to FpsIxdalinVirtualTerminal and exposes it through the
 * interface the terminal list requests when its TTerminal is that type.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a Ixdalin fire protection system terminal.</summary>
    [ViewPresenter]
    public class FpsIxdalinVirtualTerminalAddViewPresenter : FireProtectionSystemVirtualTerminalAddViewPresenter<FpsIxdalinVirtualTerminal>,
        IFpsIxdalinVirtualTerminalAddViewPresenter
    {
        /// <summary>
        /// Forwards both arguments to the base unchanged.
        /// </summary>
        public FpsIxdalinVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
