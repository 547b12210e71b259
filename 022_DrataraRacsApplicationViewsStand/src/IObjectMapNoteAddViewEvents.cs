/*
 * Adds one parameterless test command to the standard add-view events of the note-add dialog.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
