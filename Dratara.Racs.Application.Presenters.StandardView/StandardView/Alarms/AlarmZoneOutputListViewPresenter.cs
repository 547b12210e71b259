/*
 * Lists the output assignments of one alarm zone on top of AlarmZonePartListViewPresenter. That
 * base sets Zone from MasterId and supplies the services. Rows are read and deleted through the
 * zone service, and the output lookup follows the zone's controller.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The outputs assigned to an alarm zone, each with its function.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneOutputListViewPresenter
        : AlarmZonePartListViewPresenter<IAlarmZoneOutputListView, AlarmZoneOutput, IAlarmZoneOutputAddViewPresenter, IAlarmZoneOutputEditViewPresenter>,
            IAlarmZoneOutputListViewEvents
    {
        public AlarmZoneOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        protected override IList<AlarmZoneOutput> ReadParts(int alarmZoneId) => AlarmZones.GetAlarmZoneOutputs(alarmZoneId);

        protected override AlarmZoneOutput GetEntity(int id) => AlarmZones.GetAlarmZoneOutputById(id);

        protected override void FillControls(AlarmZoneOutput[] rows)
        {
            // The view builds its columns, and with them the lookups filled next, as its first rows come.
            ListView.FillControls(rows);
            // Zone is set in GetEntities; with no zone, or a zone without a controller, every
            // output is offered, otherwise only that controller's outputs.
            ListView.FillOutputs(Zone?.AccessControllerID == null ? Controllers.GetAllOutputs() : Controllers.GetOutputsByControllerId(Zone.AccessControllerID.Value));
            ListView.FillFunctions(Functions);
        }

        /// <summary>
        /// The zone is read again by the row's AlarmZoneID rather than taken from Zone.
        /// </summary>
        protected override void DeleteEntity(AlarmZoneOutput row) => AlarmZones.RemoveAssignedAlarmZoneOutput(AlarmZones.GetById(row.AlarmZoneID), row.ID);
    }
}
