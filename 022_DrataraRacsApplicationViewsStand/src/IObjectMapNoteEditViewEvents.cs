/*
 * Adds one parameterless test command to the standard edit-view events of the note-edit dialog.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
