/*
 * Events of the printer settings optimistic concurrency view, adding a printer test command to the
 * base set.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IPrinterSettingsOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		/// <summary>
		/// Test printer
		/// </summary>
		void OnTestCommand();
	}
}
