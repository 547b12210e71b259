/*
 * Places a test call with a VoIP account handed in as view parameters. The first Call builds an
 * IVoipClient from the server proxy, configures its line from the account's stored codes and keeps
 * it in _client for the dialog's lifetime. Each Call then registers only if the client is not yet
 * registered, and dials the number entered. On success the number field is locked and the button
 * becomes Hang Up; on failure the client's last error message is shown. Hang Up reverses those
 * view changes, and Dispose releases the client.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.Voip;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The VoIP account dialogs' test call, on the account as the dialog holds it (its view parameters): Call
    /// registers the account (once it is registered, no more) and calls the number entered, Hang Up ends the call,
    /// Close leaves the line. The VoIP client's error is shown where registering or calling fails.
    /// </summary>
    [ViewPresenter]
    public class VoipPhoneCallExecuteViewPresenter : DialogViewPresenter<IVoipPhoneCallExecuteView>, IVoipPhoneCallExecuteViewEvents
    {
        /// <summary>
        /// Null until the first Call; after that the same client, set up once from the account,
        /// serves every later Call and Hang Up.
        /// </summary>
        private IVoipClient _client;

        public VoipPhoneCallExecuteViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VoipSetting;

        private VoipAccountSetting Account
        {
            // Null when the view parameters are not a VoipAccountSetting; OnCallCommand reads it
            // without a check, so the dialog has to be opened with an account.
            get { return ViewParameters as VoipAccountSetting; }
        }

        public void OnCallCommand()
        {
            if (_client == null)
            {
                _client = Services.GetService<IServerProxy>().GetService<IVoipClient>();
                var configuration = VoipPhoneLineConfiguration.CreateNew();
                // The account stores each mode as an integer, the same integer
                // VoipAccountSettingLists gives as the item ID, and here it is cast back to its
                // enum.
                configuration.TransportType = (VoipTransportType)Account.TransportType;
                configuration.SRTPMode = (VoipSRTPMode)Account.SrtpMode;
                configuration.KeepAliveMode = (VoipKeepAliveMode)Account.KeepAliveMode;
                configuration.KeepAliveInterval = Account.KeepAliveInterval;
                configuration.NatTraversalMethod = (VoipNatTraversalMethod)Account.NatTraversal;
                configuration.NatStunServerAddress = Account.StunServerAddress;
                configuration.NatAutoDetect = Account.AutoDetectNat;
                _client.Make(Account.AccountName, Account.SipProxy, Account.Domain, Account.Login, Account.Password, configuration);
            }
            // The || skips Register once IsRegistered is true, and the && skips CallTo when
            // registering fails, so a failure at either step falls through to the error below.
            if ((_client.IsRegistered || _client.Register()) && _client.CallTo(DialogView.PhoneNumber))
            {
                DialogView.EnablePhoneNumber(false);
                DialogView.ChangeCallButtonToHangUp();
                return;
            }
            ViewLoader?.ShowError(_client.GetLastErrorMessage(), StandardMessageBoxTitles.Error);
        }

        public void OnHangUpCommand()
        {
            // A Hang Up before any Call touches no client, yet the buttons and number field are
            // still reset.
            _client?.HangUpCall();
            DialogView.ChangeCallButtonToCall();
            DialogView.EnablePhoneNumber(true);
        }

        public void OnCloseCommand()
        {
            CloseDialog(CanceledDialogResult);
        }

        public override void Dispose()
        {
            (_client as IDisposable)?.Dispose();
            _client = null;
            base.Dispose();
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        protected override object Save()
        {
            return SuccessDialogResult;
        }

        protected override object SuccessDialogResult => StandardDialogResult.Ok;

        protected override object ErrorDialogResult => StandardDialogResult.Error;

        protected override object CanceledDialogResult => StandardDialogResult.Cancel;

        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
