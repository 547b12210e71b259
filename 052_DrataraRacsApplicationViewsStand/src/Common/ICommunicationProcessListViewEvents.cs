/*
 * Adds a test command and commands to start and stop a process to the standard list view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnStartProcessCommand();
        void OnStopProcessCommand();
    }
}
