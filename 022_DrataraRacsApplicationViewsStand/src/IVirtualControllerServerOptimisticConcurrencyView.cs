/*
 * Declares what a screen resolving an optimistic concurrency conflict on a virtual controller
 * server must provide. FillControls takes the original, current and stored versions of the server.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerOptimisticConcurrencyView : IOptimisticConcurrencyView, IVirtualControllerServerOptimisticConcurrencyViewLocalizableElements
    {
        IVirtualControllerServerOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(VirtualControllerServer original, VirtualControllerServer current, VirtualControllerServer stored);
    }
}
