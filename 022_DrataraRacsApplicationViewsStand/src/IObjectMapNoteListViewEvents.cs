/*
 * Events of the note grid: a test command plus a row-click notification with no argument, so the
 * row has to be found separately, for example via GetFocusedNote.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        #region ListItemCommands

        void OnRowClicked();

        #endregion
    }
}
