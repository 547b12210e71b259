/*
 * Extends the shared list view events with a test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVideoLinkListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents
    {
        void OnTestCommand();
    }
}
