/*
 * Fixes the terminal document to FpsSiemensVirtualTerminal, so its list presenter is built for
 * that kind and adds through the matching add dialog.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The document of the Siemens fire protection system terminals.</summary>
    [ViewPresenter]
    public class FpsSiemensVirtualTerminalMasterDetailsViewPresenter : FireProtectionSystemVirtualTerminalMasterDetailsViewPresenter<FpsSiemensVirtualTerminal>,
        IFpsSiemensVirtualTerminalMasterDetailsViewPresenter
    {
        public FpsSiemensVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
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
