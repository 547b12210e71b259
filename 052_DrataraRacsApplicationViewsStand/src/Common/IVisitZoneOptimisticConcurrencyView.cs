/*
 * Describes the optimistic concurrency conflict dialog for a visit zone. FillControls receives
 * three versions of the zone, named orginal, current and stored. Unlike the output conflict
 * dialog, it has no Fill methods for lookups.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, ICommandSource, IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, IVisitZoneOptimisticConcurrencyViewLocalizableElements
    {
        IVisitZoneOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(VisitZone orginal, VisitZone current, VisitZone stored);
    }
}
