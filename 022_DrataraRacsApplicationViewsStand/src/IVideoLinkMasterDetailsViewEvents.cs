/*
 * Adds a test command to the shared master-details view events.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVideoLinkMasterDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
