/*
 * Adds a single command to the optimistic-concurrency view events for KoneAccessRights.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// OptimisticConcurrencyView events/commands interface.
	/// </summary>
	public interface IKoneAccessRightsOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		void OnTestCommand();
	}
}
