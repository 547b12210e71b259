/*
 * Remote authorization concurrency callbacks: the base optimistic concurrency events plus a test
 * command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		void OnTestCommand();
	}
}
