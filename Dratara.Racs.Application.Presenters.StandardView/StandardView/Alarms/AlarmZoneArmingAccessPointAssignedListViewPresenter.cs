/*
 * Shows the access points that arm an alarm zone, with the master id as the zone id, and wires the
 * assign dialog to add more. GetAssigned loads them, and RemoveAssigns detaches the chosen rows.
 * CreateAssignViewPresenter opens the assign presenter without run parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access points that arm and disarm an alarm zone.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneArmingAccessPointAssignedListViewPresenter : EntityAssignedListViewPresenter<IAlarmZoneArmingAccessPointAssignedListView, AccessPoint>,
        IAlarmZoneArmingAccessPointAssignedListViewEvents
    {
        public AlarmZoneArmingAccessPointAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The command codes are fixed numbers this class gives for assign and remove-assign.
        /// </summary>
        protected override short AssignCommandCode => 1031;

        protected override short RemoveAssignCommandCode => 1051;

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZoneArmingPoint;

        private IAlarmZoneProxyService AlarmZones => Services.Data<IAlarmZoneProxyService>();

        protected override IEnumerable<AccessPoint> GetAssigned(int masterId) => AlarmZones.GetArmingPoints(masterId);

        protected override void FillControls(AccessPoint[] rows) => AssignedListView.FillControls(rows);

        /// <summary>
        /// The zone is loaded once and each row id is detached by its own service call; an empty
        /// rowIds still loads the zone but removes nothing.
        /// </summary>
        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            var zone = AlarmZones.GetById(masterId);
            foreach (var rowId in rowIds)
            {
                AlarmZones.RemoveAssignedArmingPoint(zone, rowId);
            }
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter() => PresenterManager.CreatePresenterInstance<IAlarmZoneArmingAccessPointAssignViewPresenter>();
    }
}
