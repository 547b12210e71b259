/*
 * Fixes the terminal document to FpsPolon6000VirtualTerminal, so its list presenter is built for
 * that kind and adds through the matching add dialog.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The document of the Polon6000 fire protection system terminals.</summary>
    [ViewPresenter]
    public class FpsPolon6000VirtualTerminalMasterDetailsViewPresenter : FireProtectionSystemVirtualTerminalMasterDetailsViewPresenter<FpsPolon6000VirtualTerminal>,
        IFpsPolon6000VirtualTerminalMasterDetailsViewPresenter
    {
        public FpsPolon6000VirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The generic terminal object code, shared by every make's document and by the
        /// organizations tab, not one code per make.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemVirtualTerminal;
    }
}
