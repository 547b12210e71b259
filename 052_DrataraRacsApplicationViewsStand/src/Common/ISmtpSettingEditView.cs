/*
 * Edit-screen contract for an SMTP setting that mirrors the add screen, except that FillControls
 * loads the existing entity; the getters return the edited server, credentials, port, SSL flag and
 * last test addresses.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmtpSettingEditView : IEditView, ISmtpSettingEditViewLoacalizableElements
	{
		ISmtpSettingEditViewEvents EventsHandler { get; set; }

		void FillControls(SmtpSetting smtpSetting);

		string ObjectName { get; }

		string ServerAddress { get; }

		string UserName { get; }

		string Password { get; }

		int Port { get; }

		bool SslActivated { get; }

		string LastTestMailAddress { get; }

		string LastTestFromAddress { get; }

        bool ShowSendTestMailDialog();

        void ChangeDefaultPort(int portNumber);
    }
}
