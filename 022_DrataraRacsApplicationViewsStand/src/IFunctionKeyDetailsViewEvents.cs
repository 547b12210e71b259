/*
 * Details-view callbacks, adding only a test command to the base details events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
