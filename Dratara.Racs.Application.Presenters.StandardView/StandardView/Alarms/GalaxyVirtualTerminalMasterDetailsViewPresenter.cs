using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The document of the Galaxy alarm system terminals.</summary>
    [ViewPresenter]
    public class GalaxyVirtualTerminalMasterDetailsViewPresenter : AlarmSystemVirtualTerminalMasterDetailsViewPresenter<GalaxyVirtualTerminal>,
        IGalaxyVirtualTerminalMasterDetailsViewPresenter
    {
        public GalaxyVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // the document's tab reads the Galaxy terminals, not the key the loader shares with the Integra ones
            Caption = Domain.MainModule.Localization.SystemObjectNames.GalaxyVirtualTerminalPlural;
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;
    }
}
