/*
 * Adds a VoIP account. Before the form is cleared, the four drop-down lists are filled from
 * VoipAccountSettingLists. On save, a new entity is read from the form's fourteen fields and
 * inserted through IVoipAccountSettingProxyService, whose returned int is handed back to the base
 * class. The test-call button passes the form's unsaved values to the phone call dialog, so it
 * stores nothing.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a VoIP account: its SIP account, proxy, domain, login and the line's transport, SRTP, NAT and keep-alive settings.</summary>
    [ViewPresenter]
    public class VoipAccountSettingAddViewPresenter : EntityAddViewPresenter<IVoipAccountSettingAddView, VoipAccountSetting>,
        IVoipAccountSettingAddViewEvents
    {
        public VoipAccountSettingAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VoipSetting;

        protected override bool FillView()
        {
            // Each of these properties builds a new list on every read, with ID and Value set to
            // the enum member's integer and Name set to its member name; a member worth 2 gives ID
            // 2 and Value "2".
            DialogView.FillTransportType(VoipAccountSettingLists.TransportTypes);
            DialogView.FillSrtpMode(VoipAccountSettingLists.SrtpModes);
            DialogView.FillNatTraversal(VoipAccountSettingLists.NatTraversals);
            DialogView.FillKeepAliveMode(VoipAccountSettingLists.KeepAliveModes);
            DialogView.ClearControls();
            return true;
        }

        protected override VoipAccountSetting ReadEntity()
        {
            // The fields match the ones the edit dialog's ReadControls writes and the ones the
            // phone call dialog reads; keep the three in step when adding a field.
            return new VoipAccountSetting
            {
                Name = DialogView.ObjectName,
                Description = DialogView.Description,
                AccountName = DialogView.AccountName,
                SipProxy = DialogView.SipProxy,
                Domain = DialogView.Domain,
                Login = DialogView.Login,
                Password = DialogView.Password,
                TransportType = DialogView.TransportType,
                SrtpMode = DialogView.SrtpMode,
                NatTraversal = DialogView.NatTraversal,
                AutoDetectNat = DialogView.AutoDetectNat,
                StunServerAddress = DialogView.StunServerAddress,
                KeepAliveMode = DialogView.KeepAliveMode,
                KeepAliveInterval = DialogView.KeepAliveInterval
            };
        }

        protected override int InsertEntity(VoipAccountSetting entity)
        {
            return Services.GetService<IServerProxy>().GetService<IVoipAccountSettingProxyService>().Insert(entity);
        }

        public void OnTestPhoneCallExecuteCommand()
        {
            // The unsaved account read from the form becomes the call dialog's view parameters,
            // and the empty callback ignores whatever result the dialog closes with.
            new VoipPhoneCallExecuteViewPresenter(Services, ViewRunParameters).ShowDialog(r => { }, ReadEntity(), View);
        }
    }
}
