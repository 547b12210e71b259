/*
 * Details-view events plus a single test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IDetailsViewEvents
	{
		void OnTestCommand();
	}
}
