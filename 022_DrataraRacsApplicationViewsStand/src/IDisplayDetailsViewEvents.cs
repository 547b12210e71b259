/*
 * Details-view events for displays, extended with a test command callback.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
