/*
 * Adds test, enable and disable commands to the shared assigned list view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserGroupPortProfileAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
        void OnEnableCommand();
        void OnDisableCommand();
    }
}
