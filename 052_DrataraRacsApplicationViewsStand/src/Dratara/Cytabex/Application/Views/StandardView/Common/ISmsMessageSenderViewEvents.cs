/*
 * SMS sender handler, adding only OnTestCommand to the add view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISmsMessageSenderViewEvents : IAddViewEvents
    {
        void OnTestCommand();

    }
}
