/*
 * Edit-view commands added to the base edit events, each tied to testing a printer.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IPrinterSettingsEditViewEvents : IEditViewEvents
	{
		/// <summary>
		/// Print test
		/// </summary>
		void OnTestCommand();

		void PrinterTestCommand();
    }
}
