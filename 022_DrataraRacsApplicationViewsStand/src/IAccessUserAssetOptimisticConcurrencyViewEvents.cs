/*
 * Callbacks for the asset concurrency-conflict form. Only a test command is added to the base
 * concurrency events.
 */
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Odbijac Dogadjaja
    /// </summary>
    
    public interface IAccessUserAssetOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
