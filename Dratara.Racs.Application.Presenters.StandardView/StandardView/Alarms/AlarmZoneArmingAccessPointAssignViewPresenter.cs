/*
 * Lets the user pick access points to arm and disarm an alarm zone. FillView loads the zone and
 * lists the access points of its controller (all points if the zone or its controller is missing),
 * minus those whose AlarmZoneID is this zone. AssignDataInDatasource assigns the picked ids to the
 * zone. Both methods store and log any exception and report failure instead of throwing.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Chooses access points of the alarm zone's controller (those that do not arm it yet) to arm and disarm the
    /// zone AssignViewParameters.Id names.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneArmingAccessPointAssignViewPresenter : AssignViewPresenter<IAlarmZoneArmingAccessPointAssignView>,
        IAlarmZoneArmingAccessPointAssignViewPresenter, IAlarmZoneArmingAccessPointAssignViewEvents
    {
        public AlarmZoneArmingAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZoneArmingPoint;

        private IAlarmZoneProxyService AlarmZones => Services.GetService<IServerProxy>().GetService<IAlarmZoneProxyService>();

        protected override bool FillView()
        {
            try
            {
                var zone = AlarmZones.GetById(AssignViewParameters.Id);
                var points = Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>();
                // For a zone with AccessControllerID 7, only controller 7's points are candidates;
                // a null zone or controller makes zone?.AccessControllerID null, so every point is
                // a candidate.
                var candidates = zone?.AccessControllerID == null ? points.GetAllListItems() : points.GetByControllerId(zone.AccessControllerID.Value);
                DialogView.FillControls(candidates.Where(p => p.AlarmZoneID != AssignViewParameters.Id).ToArray());
                // The list is filled even when the zone is not found, but FillView then returns
                // false.
                return zone != null;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return false;
            }
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            try
            {
                // The zone is loaded again here rather than kept from FillView.
                AlarmZones.AssignArmingPoints(AlarmZones.GetById(AssignViewParameters.Id), selectedRowIds);
                return AssignViewDialogResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return AssignViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
