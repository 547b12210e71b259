/*
 * Lets the user assign an access-control alarm zone to each zone of one alarm system terminal.
 * FillView loads the terminal's zones into _zones and gives the view clones of them, together with
 * the list of alarm zones. On OK, UpdateDataInDatasource compares the view's zones with the kept
 * originals by ID and sends an update only for zones whose AlarmZoneID differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Matches the zones of the alarm system terminal EditViewParameters.Id names with the alarm zones (of the
    /// access control); OK stores the zones whose alarm zone changed.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemTerminalZonesEditViewPresenter : EditViewPresenter<IAlarmSystemTerminalZonesEditView>,
        IAlarmSystemTerminalZonesEditViewPresenter, IAlarmSystemTerminalZonesEditViewEvents
    {
        /// <summary>
        /// Starts as an empty list, so an update before FillView has no originals to match and
        /// stores nothing.
        /// </summary>
        private IList<AlarmSystemZone> _zones = new List<AlarmSystemZone>();

        public AlarmSystemTerminalZonesEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        private IAlarmSystemVirtualTerminalProxyService Terminals => Services.Data<IAlarmSystemVirtualTerminalProxyService>();

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                _zones = Terminals.GetZonesByTerminalId(EditedRowId);
                DialogView.FillAlarmZonesRepository(Services.Data<IAlarmZoneProxyService>().GetAllListItems());
                // The view gets cloned objects, not the ones in _zones, so edits in the view leave
                // the originals intact for the comparison on OK.
                DialogView.FillControls(_zones.Select(z => z.Clone<AlarmSystemZone>()).ToArray());
            });
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            try
            {
                // A view zone whose ID has no original is skipped. Changes to fields other than
                // AlarmZoneID are never sent; for example, original 3 and modified 5 is updated,
                // while 3 and 3 is not.
                foreach (var modified in DialogView.Zones)
                {
                    var original = _zones.FirstOrDefault(z => z.ID == modified.ID);
                    if (original != null && original.AlarmZoneID != modified.AlarmZoneID)
                    {
                        Terminals.UpdateAlarmSystemZone(original, modified, false);
                    }
                }
                // Success is returned even when no zone changed.
                return EditViewDialogResult.Success;
            }
            catch (Exception ex)
            {
                // The first failing update ends the loop; updates already sent are not undone. The
                // exception is kept and logged, and Error is returned.
                LastException = ex;
                Logger.Error(ex);
                return EditViewDialogResult.Error;
            }
        }

        public void OnFocusedAlarmSystemZoneChanged()
        {
        }
    }
}
