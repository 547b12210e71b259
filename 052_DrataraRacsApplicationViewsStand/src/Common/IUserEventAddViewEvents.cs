using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for user event add view events.
    /// </summary>
    public interface IUserEventAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
