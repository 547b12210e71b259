/*
 * Edit-view events for an SMTP setting, the same three as the add view: a test, a test mail send
 * and an SSL change.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmtpSettingEditViewEvents : IEditViewEvents
	{
		/// <summary>
		/// Test smtp setting
		/// </summary>
		void OnTestCommand();

        void OnSendMailTestCommand();

        void OnChangedSsl();
    }
}
