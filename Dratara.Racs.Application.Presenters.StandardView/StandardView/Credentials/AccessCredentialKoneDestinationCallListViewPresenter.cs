/*
 * Lists the KONE destination calls of the credential given as OwnerId and opens the add and edit
 * dialogs for them. Besides the list it holds internal static helpers that the add and edit
 * presenters share: the call-type choices, the group and floor lookups, and Read, which copies the
 * dialog's values into a call. The add dialog gets no run parameters but an AddViewParameters
 * holding the owner's ID. The edit dialog instead gets the owner's ID as its run-parameter text
 * and parses it back.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE destination calls of an access credential: add, edit and delete them.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialKoneDestinationCallListViewPresenter
        : EntityListViewPresenter<IAccessCredentialKoneDestinationCallListView, AccessCredentialKoneDestinationCall>, IAccessCredentialKoneDestinationCallListViewEvents
    {
        public AccessCredentialKoneDestinationCallListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        /// <summary>The call types to choose from: the KONE call type numbers, the last one standing for any other number.</summary>
        internal static IList<ListItem> CallTypes()
        {
            // Range(0, 6) yields 0 to 5. Items 0 to 4 are named and valued by their number; item 5
            // is named "Other" with the value "5".
            return Enumerable.Range(0, 6).Select(n => new ListItem { Name = n == 5 ? "Other" : n.ToString(), Value = n.ToString() }).ToList();
        }

        /// <summary>The KONE group controller groups to choose from, and the floors of their controllers.</summary>
        internal static List<KoneGroupControllerGroup> Groups(IServiceProvider services, out List<Floor> floors)
        {
            var groups = services.Data<IKoneGroupControllerGroupProxyService>().GetAll().ToList();
            var floorService = services.Data<IFloorProxyService>();
            // Each controller's floors are fetched once, even when several groups share that
            // controller. For example, groups on controllers 3, 3 and 7 cause two floor queries.
            // With no groups there are no floors.
            floors = groups.Select(g => g.VirtualControllerID).Distinct().SelectMany(floorService.GetAllByVirtualControllerId).ToList();
            return groups;
        }

        /// <summary>Sets the call the dialog's values and the names its list shows.</summary>
        internal static void Read(AccessCredentialKoneDestinationCall call, int groupId, int homeFloorId, int callType, int otherCallType, byte floorSide,
            byte liftsMask, List<KoneGroupControllerGroup> groups, List<Floor> floors)
        {
            call.KoneGroupID = groupId;
            call.HomeFloorID = homeFloorId;
            // Choice 5 means "Other", so the typed otherCallType is stored instead. For example,
            // callType 5 with otherCallType 12 stores 12 and shows "12", while callType 2 stores
            // and shows 2.
            call.CallType = callType >= 5 ? otherCallType : callType;
            call.FloorSide = floorSide;
            call.LiftsMask = liftsMask;
            // An ID missing from the lists leaves the matching name null.
            call.KoneGroupName = groups.FirstOrDefault(g => g.ID == groupId)?.Name;
            call.HomeFloorName = floors.FirstOrDefault(f => f.ID == homeFloorId)?.UserFriendlyName;
            call.DisplayCallType = call.CallType.ToString();
        }

        protected override IEnumerable<AccessCredentialKoneDestinationCall> GetEntities() => Credentials.GetKoneDestinationCalls(OwnerId);

        /// <summary>
        /// Rereads the credential's whole call list and picks by ID; the result is null if the call
        /// is gone.
        /// </summary>
        protected override AccessCredentialKoneDestinationCall GetEntity(int id) => Credentials.GetKoneDestinationCalls(OwnerId).FirstOrDefault(c => c.ID == id);

        protected override void FillControls(AccessCredentialKoneDestinationCall[] rows)
        {
            ListView.FillFloorSides(KoneTurnstileDisplayAddViewPresenter.Sides());
            ListView.FillControls(rows.ToList());
        }

        protected override void DeleteEntity(AccessCredentialKoneDestinationCall entity) => Credentials.RemoveKoneDestinationCall(entity.ID);

        protected override object CreateAddViewParameters() => new AddViewParameters { Id = OwnerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => new AccessCredentialKoneDestinationCallAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new AccessCredentialKoneDestinationCallEditViewPresenter(Services, OwnerId.ToString());
    }
}
