/*
 * Add-screen contract for an SMTP setting: SetDefaultValues seeds the form, the getters read back
 * the server, credentials, port, SSL flag and last test addresses, ShowSendTestMailDialog returns
 * the dialog outcome, and ChangeDefaultPort takes a new port number.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingAddView : IAddView, ISmtpSettingAddViewLocalizableElements
	{
		ISmtpSettingAddViewEvents EventsHandler { get; set; }

		void SetDefaultValues(SmtpSetting smtpSetting);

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
