using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a destination operating panel (DOP) to the KONE virtual controller AddViewParameters.Id names: its KONE
    /// number, access point, floor, lock operation time and allowed destinations (a row per floor of the controller).
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerDopAddViewPresenter : EntityAddViewPresenter<IKoneGroupControllerDopAddView, KoneGroupControllerDop>,
        IKoneGroupControllerDopAddViewPresenter, IKoneGroupControllerDopAddViewEvents
    {
        private IList<AccessPoint> _accessPoints;
        private IList<Floor> _floors;

        public KoneGroupControllerDopAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerDop;

        /// <summary>The numbers (the KONE DOP IDs, the operation times in seconds) to choose from, 1 to last.</summary>
        internal static Dictionary<int, string> Numbers(int last)
        {
            return Enumerable.Range(1, last).ToDictionary(n => n, n => n.ToString());
        }

        /// <summary>Names the DOP's access point and floor, as its list shows them, from the dialog's lists.</summary>
        internal static void Name(KoneGroupControllerDop dop, IList<AccessPoint> accessPoints, IList<Floor> floors)
        {
            dop.AccessPointName = accessPoints.FirstOrDefault(a => a.ID == dop.AccessPointID)?.Name;
            dop.FloorName = floors.FirstOrDefault(f => f.ID == dop.FloorID)?.UserFriendlyName;
        }

        /// <summary>The allowed destinations as stored: a floor and its front and rear, without the floor the grid shows.</summary>
        internal static List<KoneGroupControllerDopDefaultFloorAccessMask> Masks(IList<KoneGroupControllerDopDefaultFloorAccessMask> rows)
        {
            return (rows ?? new List<KoneGroupControllerDopDefaultFloorAccessMask>())
                .Select(row => new KoneGroupControllerDopDefaultFloorAccessMask { FloorID = row.FloorID, Front = row.Front, Rear = row.Rear }).ToList();
        }

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                var view = DialogView;
                view.FillAccessPoints(_accessPoints = Services.Data<IAccessPointProxyService>().GetAllListItems());
                view.FillDopIDs(Numbers(255));
                view.FillDopFloors(_floors = Services.Data<IFloorProxyService>().GetAllByVirtualControllerId(OwnerId));
                view.FillOperationTimeouts(Numbers(60));
                view.SetDefaultValues(new KoneGroupControllerDop { VirtualControllerID = OwnerId, KoneDopID = 1, OperationTimeout = 1 });
            });
        }

        protected override KoneGroupControllerDop ReadEntity()
        {
            var view = DialogView;
            var dop = new KoneGroupControllerDop
            {
                VirtualControllerID = OwnerId, Name = view.DopName, Description = view.DopDescription, KoneDopID = view.DopId,
                AccessPointID = view.AccessPointID, FloorID = view.DopFloorId, OperationTimeout = view.OperationTimeout,
                AuditRecord = view.AuditRecord, EnableDefaultAccessMask = view.EnableDefaultAccessMask, DefaultFloorAccessMasks = Masks(view.GetFloorMasks())
            };
            Name(dop, _accessPoints, _floors);
            return dop;
        }

        protected override int InsertEntity(KoneGroupControllerDop entity) => Services.Data<IKoneGroupControllerDopProxyService>().Insert(entity);
    }
}
