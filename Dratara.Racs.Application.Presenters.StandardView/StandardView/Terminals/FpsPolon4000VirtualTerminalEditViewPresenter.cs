/*
 * Exposes the shared terminal edit presenter through the interface the terminal list requests when
 * the loaded terminal is an FpsPolon4000VirtualTerminal; it adds no behavior of its own.
 */
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a Polon4000 fire protection system terminal.</summary>
    [ViewPresenter]
    public class FpsPolon4000VirtualTerminalEditViewPresenter : FireProtectionSystemVirtualTerminalEditViewPresenter,
        IFpsPolon4000VirtualTerminalEditViewPresenter
    {
        public FpsPolon4000VirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
