/*
 * Fixes the generic terminal add presenter to FpsSchrackVirtualTerminal and exposes it through the
 * interface the terminal list requests when its TTerminal is that type.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a Schrack fire protection system terminal.</summary>
    [ViewPresenter]
    public class FpsSchrackVirtualTerminalAddViewPresenter : FireProtectionSystemVirtualTerminalAddViewPresenter<FpsSchrackVirtualTerminal>,
        IFpsSchrackVirtualTerminalAddViewPresenter
    {
        /// <summary>
        /// Forwards both arguments to the base unchanged.
        /// </summary>
        public FpsSchrackVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
