/*
 * Fixes the terminal document to FpsIxdalinVirtualTerminal, so its list presenter is built for
 * that kind and adds through the matching add dialog.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The document of the Ixdalin fire protection system terminals.</summary>
    [ViewPresenter]
    public class FpsIxdalinVirtualTerminalMasterDetailsViewPresenter : FireProtectionSystemVirtualTerminalMasterDetailsViewPresenter<FpsIxdalinVirtualTerminal>,
        IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter
    {
        public FpsIxdalinVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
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
