/*
 * List-view event callbacks with one added test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyFunctionsListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
