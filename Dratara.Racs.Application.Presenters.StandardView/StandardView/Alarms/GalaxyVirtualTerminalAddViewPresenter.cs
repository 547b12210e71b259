/*
 * Makes the alarm-terminal add presenter create a Galaxy terminal; all other adding logic comes
 * from its base.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a Galaxy alarm panel's terminal.
    /// </summary>
    [ViewPresenter]
    public class GalaxyVirtualTerminalAddViewPresenter : AlarmSystemVirtualTerminalAddViewPresenter, IGalaxyVirtualTerminalAddViewPresenter
    {
        /// <summary>
        /// Passes the services and run-parameter text to the base unchanged.
        /// </summary>
        public GalaxyVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The base works with AlarmSystemVirtualTerminal, and this override picks the concrete
        /// entity it creates.
        /// </summary>
        protected override AlarmSystemVirtualTerminal CreateTerminal()
        {
            return new GalaxyVirtualTerminal();
        }
    }
}
