/*
 * Makes the alarm-terminal add presenter create an Integra terminal; all other adding logic comes
 * from its base.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a Integra alarm panel's terminal.
    /// </summary>
    [ViewPresenter]
    public class IntegraVirtualTerminalAddViewPresenter : AlarmSystemVirtualTerminalAddViewPresenter, IIntegraVirtualTerminalAddViewPresenter
    {
        /// <summary>
        /// Passes the services and run-parameter text straight to the base.
        /// </summary>
        public IntegraVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Picks the concrete entity the base creates, here an IntegraVirtualTerminal.
        /// </summary>
        protected override AlarmSystemVirtualTerminal CreateTerminal()
        {
            return new IntegraVirtualTerminal();
        }
    }
}
