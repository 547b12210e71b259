/*
 * Builds the alarm-zone master/details screen from other presenters. The zone list and the details
 * view get this screen's services and run parameter, so both see the same mode: all zones, a
 * controller's zones, or one zone. The five tab presenters are created with a null run parameter
 * instead.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The alarm zones (of a controller, or one zone) with the focused zone's settings, arming access points,
    /// inputs, outputs, function keys and control commands.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAlarmZoneMasterDetailsView>,
        IAlarmZoneMasterDetailsViewPresenter, IAlarmZoneMasterDetailsViewEvents
    {
        public AlarmZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        /// <summary>
        /// Built with new and given ViewRunParameters, which is where the list looks for the
        /// controller suffix.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new AlarmZoneListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new AlarmZoneDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Tabs come lazily from this iterator, in this order, each with null as its run
            // parameter.
            yield return new AlarmZoneArmingAccessPointAssignedListViewPresenter(Services, null);
            yield return new AlarmZoneInputListViewPresenter(Services, null);
            yield return new AlarmZoneOutputListViewPresenter(Services, null);
            yield return new AlarmZoneFunctionKeyListViewPresenter(Services, null);
            yield return new AlarmZoneControlCommandListViewPresenter(Services, null);
        }
    }
}
