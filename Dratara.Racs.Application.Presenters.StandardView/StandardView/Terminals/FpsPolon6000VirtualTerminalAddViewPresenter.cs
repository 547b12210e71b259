/*
 * Fixes the generic terminal add presenter to FpsPolon6000VirtualTerminal and exposes it through
 * the interface the terminal list requests when its TTerminal is that type.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a Polon6000 fire protection system terminal.</summary>
    [ViewPresenter]
    public class FpsPolon6000VirtualTerminalAddViewPresenter : FireProtectionSystemVirtualTerminalAddViewPresenter<FpsPolon6000VirtualTerminal>,
        IFpsPolon6000VirtualTerminalAddViewPresenter
    {
        /// <summary>
        /// Forwards both arguments to the base unchanged.
        /// </summary>
        public FpsPolon6000VirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
