/*
 * Edits a stored VoIP account. The entity is loaded by id, the four code lists are filled and the
 * form is filled from it. On save, ReadControls copies the fourteen fields back onto the entity,
 * and UpdateEntity sends the original and modified versions with the caller's clientWins flag.
 * When the update meets a conflict, the base class gets the VoIP conflict dialog from
 * CreateOptimisticConcurrencyViewPresenter. A test call can be placed with the form's current
 * values without saving them.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a VoIP account: its SIP account, proxy, domain, login and the line's transport, SRTP, NAT and keep-alive settings.</summary>
    [ViewPresenter]
    public class VoipAccountSettingEditViewPresenter : EntityEditViewPresenter<IVoipAccountSettingEditView, VoipAccountSetting>,
        IVoipAccountSettingEditViewEvents
    {
        public VoipAccountSettingEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VoipSetting;

        /// <summary>
        /// Resolved anew on each read, first IServerProxy and then the proxy service; no instance
        /// is cached.
        /// </summary>
        private IVoipAccountSettingProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IVoipAccountSettingProxyService>(); }
        }

        protected override VoipAccountSetting GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(VoipAccountSetting entity)
        {
            // The code lists are rebuilt before the entity is written, so the form's drop-downs
            // hold items when its stored codes are set.
            DialogView.FillTransportType(VoipAccountSettingLists.TransportTypes);
            DialogView.FillSrtpMode(VoipAccountSettingLists.SrtpModes);
            DialogView.FillNatTraversal(VoipAccountSettingLists.NatTraversals);
            DialogView.FillKeepAliveMode(VoipAccountSettingLists.KeepAliveModes);
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Overwrites the given entity in place with every field from the form, including Password,
        /// which is copied as it stands.
        /// </summary>
        protected override void ReadControls(VoipAccountSetting entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
            entity.AccountName = DialogView.AccountName;
            entity.SipProxy = DialogView.SipProxy;
            entity.Domain = DialogView.Domain;
            entity.Login = DialogView.Login;
            entity.Password = DialogView.Password;
            entity.TransportType = DialogView.TransportType;
            entity.SrtpMode = DialogView.SrtpMode;
            entity.NatTraversal = DialogView.NatTraversal;
            entity.AutoDetectNat = DialogView.AutoDetectNat;
            entity.StunServerAddress = DialogView.StunServerAddress;
            entity.KeepAliveMode = DialogView.KeepAliveMode;
            entity.KeepAliveInterval = DialogView.KeepAliveInterval;
        }

        protected override void UpdateEntity(VoipAccountSetting original, VoipAccountSetting modified, bool clientWins)
        {
            // clientWins is forwarded unchanged; the conflict dialog's Overwrite calls the same
            // Update with true.
            Service.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new VoipAccountSettingOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestPhoneCallExecuteCommand()
        {
            // A new entity is filled rather than the loaded one, so trying a call never changes
            // the entity the edit will save; its id stays at its default.
            var account = new VoipAccountSetting();
            ReadControls(account);
            new VoipPhoneCallExecuteViewPresenter(Services, ViewRunParameters).ShowDialog(r => { }, account, View);
        }
    }
}
