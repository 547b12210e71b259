/*
 * Optimistic concurrency view events for SMS gates, adding a gate test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmsGateOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		/// <summary>
		/// Test sms gate
		/// </summary>
		void OnTestCommand();
	}
}
