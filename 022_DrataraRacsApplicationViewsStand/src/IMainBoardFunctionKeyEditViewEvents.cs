/*
 * Edit-view events plus a test command, key or function changes, and requests to open the function
 * key add or edit view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardFunctionKeyEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents
	{
		void OnTestCommand();
		void OnFunctionKeyChanged();
		void OnFunctionChanged();
		void OnShowFunctionKeyAddView();
		void OnShowFunctionKeyEditView();
	}
}
