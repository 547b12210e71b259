/*
 * Edit-view events plus a single test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents
	{
		void OnTestCommand();
	}
}
