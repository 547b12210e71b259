/*
 * Master-details events for function keys, with one added test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
