using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Callbacks of the SMTP details screen.
	/// </summary>
	public interface ISmtpSettingDetailsViewEvents : IDetailsViewEvents
	{
		/// <summary>
		/// Test smtp setting
		/// </summary>
		void OnTestCommand();
	}
}
