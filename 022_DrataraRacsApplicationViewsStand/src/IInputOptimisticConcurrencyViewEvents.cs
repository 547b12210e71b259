/*
 * Extends the optimistic-concurrency view events for inputs with one extra command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// OptimisticConcurrencyView events/commands interface.
	/// </summary>
	public interface IInputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		void OnTestCommand();
	}
}
