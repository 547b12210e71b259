using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What the concurrency dialog tells its presenter: reload the stored object, or overwrite it with the operator's changes (OK).
    /// </summary>
    public interface IOptimisticConcurrencyViewEvents : IDialogEvents
    {
        void OnReloadCommand();
    }
}
