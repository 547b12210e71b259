/*
 * Concurrency-view events extended with one test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardControlCommandOptimisticConcurrencyViewEvents : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents
	{
		void OnTestCommand();
	}
}
