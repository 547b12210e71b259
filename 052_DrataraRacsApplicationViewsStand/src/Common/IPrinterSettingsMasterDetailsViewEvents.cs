using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Master-details events for printer settings, extended with one print test command beside the
	/// base commands.
	/// </summary>
	public interface IPrinterSettingsMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		/// <summary>
		/// Print test
		/// </summary>
		void OnTestCommand();
	}
}
