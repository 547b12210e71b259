/*
 * List-view events for display lines, adding a test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayLineListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents
    {
        void OnTestCommand();
    }
}
