/*
 * Adds a test command to the standard master-details events a presenter handles.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDirectoryServiceVirtualTerminalMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
