/*
 * Declares the extra test callback for the network concurrency-conflict view and its single grid
 * column caption, which is both readable and writable.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    { 
        void OnTestCommand();
    }
    
    public interface INetworkOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnDisableCaption { get; set; }
    }
}
