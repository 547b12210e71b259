/*
 * Gives the Galaxy terminal edit view its own presenter type and interface; all editing logic
 * comes from the base edit presenter.
 */
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a Galaxy alarm panel's terminal.
    /// </summary>
    [ViewPresenter]
    public class GalaxyVirtualTerminalEditViewPresenter : AlarmSystemVirtualTerminalEditViewPresenter, IGalaxyVirtualTerminalEditViewPresenter
    {
        /// <summary>
        /// Passes the services and run-parameter text straight to the base.
        /// </summary>
        public GalaxyVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
