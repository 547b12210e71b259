/*
 * Exposes the shared terminal edit presenter through the interface the terminal list requests when
 * the loaded terminal is an FpsEsserVirtualTerminal; it adds no behavior of its own.
 */
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a Esser fire protection system terminal.</summary>
    [ViewPresenter]
    public class FpsEsserVirtualTerminalEditViewPresenter : FireProtectionSystemVirtualTerminalEditViewPresenter,
        IFpsEsserVirtualTerminalEditViewPresenter
    {
        public FpsEsserVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
