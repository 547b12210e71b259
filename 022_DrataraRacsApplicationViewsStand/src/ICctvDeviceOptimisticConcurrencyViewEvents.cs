/*
 * Concurrency conflict events for devices, extended with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvDeviceOptimisticConcurrencyViewEvents :
		IOptimisticConcurrencyViewEvents {
		void OnTestCommand();
	}
}
