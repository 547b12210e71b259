/*
 * Extends the standard list view events with one test command.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessLogListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
