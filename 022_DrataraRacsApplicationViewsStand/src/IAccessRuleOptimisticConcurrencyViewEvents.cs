/*
 * Extra test callback for the access-rule concurrency view, on top of the inherited events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
