/*
 * Extends the standard assigned list view events with a test command and an add button command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointCredentialDataInputAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
        void OnAddButtonCommand();
    }
}
