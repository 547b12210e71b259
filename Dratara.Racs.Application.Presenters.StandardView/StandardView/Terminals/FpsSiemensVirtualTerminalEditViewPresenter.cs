/*
 * Exposes the shared terminal edit presenter through the interface the terminal list requests when
 * the loaded terminal is an FpsSiemensVirtualTerminal; it adds no behavior of its own.
 */
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a Siemens fire protection system terminal.</summary>
    [ViewPresenter]
    public class FpsSiemensVirtualTerminalEditViewPresenter : FireProtectionSystemVirtualTerminalEditViewPresenter,
        IFpsSiemensVirtualTerminalEditViewPresenter
    {
        public FpsSiemensVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
