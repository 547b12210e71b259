/*
 * Edits a stored DOP using helpers shared with the add presenter. FillControls loads the access
 * points, the DOP numbers 1 to 255, the floors of the entity's controller and the timeouts 1 to
 * 60, then the entity itself. ReadControls copies the dialog back onto the same entity, rebuilds
 * its masks and sets its display names from the lists FillControls cached. That makes FillControls
 * a precondition for ReadControls. UpdateEntity then hands the original and modified entities to
 * the DOP service.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a KONE destination operating panel (DOP): its name, KONE number, access point, floor, lock operation time and
    /// allowed destinations.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerDopEditViewPresenter : EntityEditViewPresenter<IKoneGroupControllerDopEditView, KoneGroupControllerDop>,
        IKoneGroupControllerDopEditViewPresenter, IKoneGroupControllerDopEditViewEvents
    {
        /// <summary>
        /// Set by FillControls and read by ReadControls through Name, which leaves a display name
        /// null when the chosen id is not in the cached list.
        /// </summary>
        private IList<AccessPoint> _accessPoints;
        private IList<Floor> _floors;

        public KoneGroupControllerDopEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerDop;

        private IKoneGroupControllerDopProxyService Dops => Services.Data<IKoneGroupControllerDopProxyService>();

        protected override KoneGroupControllerDop GetEntity(int id) => Dops.GetById(id);

        protected override void FillControls(KoneGroupControllerDop entity)
        {
            var view = DialogView;
            view.FillAccessPoints(_accessPoints = Services.Data<IAccessPointProxyService>().GetAllListItems());
            view.FillDopIDs(KoneGroupControllerDopAddViewPresenter.Numbers(255));
            // The floors come from the entity's controller, which matches the floor ids its masks
            // and FloorID refer to.
            view.FillDopFloors(_floors = Services.Data<IFloorProxyService>().GetAllByVirtualControllerId(entity.VirtualControllerID));
            view.FillOperationTimeouts(KoneGroupControllerDopAddViewPresenter.Numbers(60));
            view.FillControls(entity);
        }

        protected override void ReadControls(KoneGroupControllerDop entity)
        {
            var view = DialogView;
            entity.Name = view.DopName;
            entity.Description = view.DopDescription;
            entity.KoneDopID = view.DopId;
            entity.AccessPointID = view.AccessPointID;
            entity.FloorID = view.DopFloorId;
            entity.OperationTimeout = view.OperationTimeout;
            entity.AuditRecord = view.AuditRecord;
            entity.EnableDefaultAccessMask = view.EnableDefaultAccessMask;
            // Masks copies each grid row into a new mask holding only floor, front and rear, and a
            // null grid gives an empty list. Two grid rows give two stored masks.
            entity.DefaultFloorAccessMasks = KoneGroupControllerDopAddViewPresenter.Masks(view.GetFloorMasks());
            // Runs after the ids above are set, so the names it looks up match the newly chosen
            // access point and floor.
            KoneGroupControllerDopAddViewPresenter.Name(entity, _accessPoints, _floors);
        }

        /// <summary>
        /// clientWins is passed through unchanged; the presenter itself makes no concurrency
        /// decision.
        /// </summary>
        protected override void UpdateEntity(KoneGroupControllerDop original, KoneGroupControllerDop modified, bool clientWins) => Dops.Update(original, modified, clientWins);
    }
}
