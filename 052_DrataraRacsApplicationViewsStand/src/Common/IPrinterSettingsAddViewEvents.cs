/*
 * Commands the printer add view raises on top of the base add-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IPrinterSettingsAddViewEvents : IAddViewEvents
	{
		/// <summary>
		/// Test printer
		/// </summary>
		void OnTestCommand();

		void PrinterTestCommand();
	}
}
