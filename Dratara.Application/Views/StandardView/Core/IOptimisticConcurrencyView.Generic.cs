using Dratara.Application.Commands;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// The concurrency dialog whose events handler is of the given type.
    /// </summary>
    public interface IOptimisticConcurrencyView<TEvents> : IOptimisticConcurrencyView, ICommandSource, IOptimisticConcurrencyViewLocalizableElements
        where TEvents : class, IOptimisticConcurrencyViewEvents
    {
        new TEvents EventsHandler { get; set; }
    }
}
