/*
 * Gives the Integra terminal edit view its own presenter type and interface; all editing logic
 * comes from the base edit presenter.
 */
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a Integra alarm panel's terminal.
    /// </summary>
    [ViewPresenter]
    public class IntegraVirtualTerminalEditViewPresenter : AlarmSystemVirtualTerminalEditViewPresenter, IIntegraVirtualTerminalEditViewPresenter
    {
        /// <summary>
        /// Passes the services and run-parameter text to the base unchanged.
        /// </summary>
        public IntegraVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
