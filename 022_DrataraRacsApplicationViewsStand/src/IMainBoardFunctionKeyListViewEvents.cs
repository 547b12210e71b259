/*
 * List-view events plus a single test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardFunctionKeyListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents
	{
		void OnTestCommand();
	}
}
