/*
 * Add-view events for a main board, plus a test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardAddViewEvents : Dratara.Application.Views.StandardView.Core.IAddViewEvents
	{
		void OnTestCommand();
	}
}
