/*
 * Backs the dialog that adds an SMTP server: it starts the form at port 25, builds a new
 * SmtpSetting from the entered fields and inserts it through the SMTP setting proxy service. The
 * SSL switch and the mail test reuse the port constants and the SendTestMail helper of
 * SmtpSettingEditViewPresenter, so add and edit behave alike.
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
    /// <summary>
    /// Adds an SMTP server (on the usual port, without SSL at first). Switching SSL sets the port to
    /// its usual one; the test sends a mail through the server as entered.
    /// </summary>
    [ViewPresenter]
    public class SmtpSettingAddViewPresenter : EntityAddViewPresenter<ISmtpSettingAddView, SmtpSetting>, ISmtpSettingAddViewEvents
    {
        public SmtpSettingAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmtpSettings;

        protected override bool FillView()
        {
            // Only Port is set; every other field keeps what the SmtpSetting constructor gives it.
            DialogView.SetDefaultValues(new SmtpSetting { Port = SmtpSettingEditViewPresenter.SmtpPort });
            return true;
        }

        protected override SmtpSetting ReadEntity()
        {
            return new SmtpSetting
            {
                Name = DialogView.ObjectName,
                ServerAddress = DialogView.ServerAddress,
                UserName = DialogView.UserName,
                Password = DialogView.Password,
                Port = DialogView.Port,
                SslActivated = DialogView.SslActivated
            };
        }

        protected override int InsertEntity(SmtpSetting entity)
        {
            return Services.GetService<IServerProxy>().GetService<IRacsSmtpSettingProxyService>().Insert(entity);
        }

        public void OnChangedSsl()
        {
            // SSL on passes 465 and SSL off passes 25; what the view then does with the value is
            // up to ChangeDefaultPort.
            DialogView.ChangeDefaultPort(DialogView.SslActivated ? SmtpSettingEditViewPresenter.SmtpSslPort : SmtpSettingEditViewPresenter.SmtpPort);
        }

        public void OnSendMailTestCommand()
        {
            // The test runs only if the operator confirms the address dialog, and it uses a fresh
            // entity read from the form, so unsaved values are tested and nothing is inserted.
            if (DialogView.ShowSendTestMailDialog())
            {
                SmtpSettingEditViewPresenter.SendTestMail(Services, ViewLoader, ReadEntity(), DialogView.LastTestFromAddress, DialogView.LastTestMailAddress);
            }
        }
    }
}
