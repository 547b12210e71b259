/*
 * Add-view events for an SMTP setting: a setting test, a test mail send and an SSL change
 * notification.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingAddViewEvents : IAddViewEvents
	{
		/// <summary>
		/// Test smtp setting
		/// </summary>
		void OnTestCommand();

        void OnSendMailTestCommand();

        void OnChangedSsl();
    }
}
