/*
 * Fixes the terminal document to FpsPolon4000VirtualTerminal, so its list presenter is built for
 * that kind and adds through the matching add dialog.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The document of the Polon4000 fire protection system terminals.</summary>
    [ViewPresenter]
    public class FpsPolon4000VirtualTerminalMasterDetailsViewPresenter : FireProtectionSystemVirtualTerminalMasterDetailsViewPresenter<FpsPolon4000VirtualTerminal>,
        IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter
    {
        public FpsPolon4000VirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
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
