/*
 * Shows a group's limits in an access zone in three versions: as read, as edited, and as stored by
 * another operator. On overwrite, it writes the edited version against the stored one through the
 * zone service with clientWins set to true. Unlike the access point version, the stored value is
 * passed as it is, with no fallback to the edited one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a group's limits in an access zone: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class AccessZoneGroupLimitOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessZoneGroupLimitOptimisticConcurrencyView, AccessZoneGroupLimit>, IAccessZoneGroupLimitOptimisticConcurrencyViewEvents
    {
        public AccessZoneGroupLimitOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        protected override void FillControls(AccessZoneGroupLimit original, AccessZoneGroupLimit current, AccessZoneGroupLimit stored) =>
            DialogView.FillControls(original, current, stored);

        protected override void Overwrite(AccessZoneGroupLimit stored, AccessZoneGroupLimit current) =>
            AccessZoneGroupLimits.ZoneService(Services).UpdateAccessZoneGroupLimit(stored, current, true);
    }
}
