/*
 * Special event conflict handler, adding only OnTestCommand to the base events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
