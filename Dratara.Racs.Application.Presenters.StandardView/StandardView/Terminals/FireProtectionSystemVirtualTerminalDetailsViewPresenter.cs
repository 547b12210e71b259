/*
 * Reads one fire protection system terminal by id through the server proxy and shows it in the
 * details view. It first builds the parameters editor for the terminal's kind, so the
 * kind-specific fields have controls to fill. The kind comes from ProviderOf in the edit
 * presenter, which the add and edit dialogs also use.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused fire protection system terminal: its general fields and the parameters of its kind.
    /// </summary>
    [ViewPresenter]
    public class FireProtectionSystemVirtualTerminalDetailsViewPresenter : EntityDetailsViewPresenter<IFireProtectionSystemVirtualTerminalDetailsView, FireProtectionSystemVirtualTerminal>,
        IFireProtectionSystemVirtualTerminalDetailsViewEvents
    {
        public FireProtectionSystemVirtualTerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemVirtualTerminal;

        protected override FireProtectionSystemVirtualTerminal GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IFireProtectionSystemVirtualTerminalProxyService>().GetById(id);
        }

        protected override void FillControls(FireProtectionSystemVirtualTerminal entity)
        {
            // The editor is built before FillControls, so the entity's kind-specific values land
            // in the editor just made; a terminal of an unlisted kind gets the Ixdalin editor.
            DetailsView.BuildParametersEditControl(FireProtectionSystemVirtualTerminalEditViewPresenter.ProviderOf(entity));
            DetailsView.FillControls(entity);
        }
    }
}
