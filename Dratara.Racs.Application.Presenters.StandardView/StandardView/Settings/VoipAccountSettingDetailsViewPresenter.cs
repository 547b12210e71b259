/*
 * Shows the read-only details of the focused VoIP account. The entity is fetched by id through the
 * inherited GetProxyService helper. Before the entity is shown, the four code lists are filled so
 * that its stored integer codes can be shown against their names.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused VoIP account.</summary>
    [ViewPresenter]
    public class VoipAccountSettingDetailsViewPresenter : EntityDetailsViewPresenter<IVoipAccountSettingDetailsView, VoipAccountSetting>,
        IVoipAccountSettingDetailsViewEvents
    {
        public VoipAccountSettingDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VoipSetting;

        protected override VoipAccountSetting GetEntity(int id)
        {
            return GetProxyService<IVoipAccountSettingProxyService>().GetById(id);
        }

        protected override void FillControls(VoipAccountSetting entity)
        {
            // The lists are filled again on every FillControls call, each from a newly built list,
            // before the entity's own values are written.
            DetailsView.FillTransportType(VoipAccountSettingLists.TransportTypes);
            DetailsView.FillSrtpMode(VoipAccountSettingLists.SrtpModes);
            DetailsView.FillNatTraversal(VoipAccountSettingLists.NatTraversals);
            DetailsView.FillKeepAliveMode(VoipAccountSettingLists.KeepAliveModes);
            DetailsView.FillControls(entity);
        }
    }
}
