using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Shows an object as it was read, as the operator changed it and as another operator stored it, and asks what to do.
    /// </summary>
    public interface IOptimisticConcurrencyView : IDialog
    {
    }
}
