/*
 * Backs the dialog that edits an SMTP server and holds the pieces the add dialog shares. The base
 * edit presenter loads the record with GetEntity, shows it with FillControls, copies the form back
 * with ReadControls and saves with UpdateEntity. When the save meets a conflict, it opens the
 * dialog that CreateOptimisticConcurrencyViewPresenter returns. The port constants and
 * SendTestMail are internal so SmtpSettingAddViewPresenter can use them.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Mail;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an SMTP server. Switching SSL sets the port to its usual one; the test sends a mail
    /// through the server as entered to the address the operator gives.
    /// </summary>
    [ViewPresenter]
    public class SmtpSettingEditViewPresenter : EntityEditViewPresenter<ISmtpSettingEditView, SmtpSetting>, ISmtpSettingEditViewEvents
    {
        /// <summary>
        /// Plain SMTP port: the starting port of a new server and the one chosen when SSL is
        /// switched off.
        /// </summary>
        internal const int SmtpPort = 25;

        /// <summary>
        /// Port chosen when SSL is switched on.
        /// </summary>
        internal const int SmtpSslPort = 465;

        public SmtpSettingEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmtpSettings;

        private IRacsSmtpSettingProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IRacsSmtpSettingProxyService>(); }
        }

        protected override SmtpSetting GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(SmtpSetting entity)
        {
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(SmtpSetting entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.ServerAddress = DialogView.ServerAddress;
            entity.UserName = DialogView.UserName;
            entity.Password = DialogView.Password;
            entity.Port = DialogView.Port;
            entity.SslActivated = DialogView.SslActivated;
        }

        protected override void UpdateEntity(SmtpSetting original, SmtpSetting modified, bool clientWins)
        {
            // original and modified come from the base presenter and clientWins is passed through
            // unchanged; the concurrency dialog's overwrite later calls the same Update with true.
            Service.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new SmtpSettingOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnChangedSsl()
        {
            DialogView.ChangeDefaultPort(DialogView.SslActivated ? SmtpSslPort : SmtpPort);
        }

        public void OnSendMailTestCommand()
        {
            if (DialogView.ShowSendTestMailDialog())
            {
                // A new entity is filled rather than the loaded one, so the test leaves the record
                // being edited untouched.
                var setting = new SmtpSetting();
                ReadControls(setting);
                SendTestMail(Services, ViewLoader, setting, DialogView.LastTestFromAddress, DialogView.LastTestMailAddress);
            }
        }

        /// <summary>Sends a test mail through the server; a failure is shown.</summary>
        internal static void SendTestMail(IServiceProvider services, IViewLoader viewLoader, SmtpSetting setting, string from, string to)
        {
            try
            {
                // The mail sender is obtained from the server proxy; the setting's Name is passed
                // for both of the last two arguments.
                services.GetService<IServerProxy>().GetService<IMailSender>().Send(setting.ServerAddress, setting.Port, setting.SslActivated,
                    setting.UserName, setting.Password, from, to, setting.Name, setting.Name);
            }
            catch (Exception e)
            {
                // Any exception is caught and its message shown; with a null viewLoader the
                // failure is dropped without notice.
                viewLoader?.ShowError(e.Message, StandardMessageBoxTitles.Error);
            }
        }
    }
}
