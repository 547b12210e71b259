/*
 * Edit-view events plus a test command, command or function changes, and requests to open the
 * command add or edit view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardControlCommandEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents
	{
		void OnTestCommand();
		void OnControlCommandChanged();
		void OnFunctionChanged();
		void OnShowControlCommandAddView();
		void OnShowControlCommandEditView();
	}
}
