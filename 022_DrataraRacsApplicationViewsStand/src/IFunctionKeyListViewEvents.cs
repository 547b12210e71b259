/*
 * List-view callbacks for function keys, adding one test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
