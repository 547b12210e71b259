/*
 * Texts for the access controller column caption, readable and writable, and the write-only
 * remote-command button.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardListViewLocalizableElements
    {
        string GridColumnAccessControllerCaption { get; set; }
        string ButtonExecuteRemoteCommandText { set; }
    }
}
