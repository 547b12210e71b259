/*
 * Adds a single parameterless OnTestCommand callback to IOptimisticConcurrencyViewEvents for the
 * person conflict view.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		void OnTestCommand();
	}
}
