/*
 * Adds a test command to the shared assigned list events, and declares a localizable interface
 * with one code column caption.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVideoLinkEventAssignedListViewEvents : Dratara.Application.Views.StandardView.Core.IAssignedListViewEvents
    {
        void OnTestCommand();
    }

    public interface IVideoLinkEventAssignedListViewLocalizableElements
    {
        string GridColumnCodeCaption { get; set; }
    }
}
