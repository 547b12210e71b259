/*
 * Master-details events for SMTP settings, extended with a single test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		/// <summary>
		/// Test smtp setting
		/// </summary>
		void OnTestCommand();
	}
}
