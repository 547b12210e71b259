/*
 * Builds a new KONE destination call for the credential given as OwnerId. FillDefaults loads the
 * group controller groups and their floors, keeps them in _groups and _floors, fills the dialog's
 * lists and preselects the first group and floor. ReadEntity later uses the same two lists to turn
 * the chosen IDs into display names, so FillDefaults must run before ReadEntity. The add, edit and
 * list presenters share the static helpers of
 * AccessCredentialKoneDestinationCallListViewPresenter, so all three read the dialog the same way.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Gives the access credential AddViewParameters.Id names a KONE destination call: its group, home floor and side, call
    /// type and lifts.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialKoneDestinationCallAddViewPresenter
        : EntityAddViewPresenter<IAccessCredentialKoneDestinationCallAddView, AccessCredentialKoneDestinationCall>, IAccessCredentialKoneDestinationCallAddViewEvents
    {
        /// <summary>
        /// Set by FillDefaults and null until then; Read needs both lists to look up names.
        /// </summary>
        private List<KoneGroupControllerGroup> _groups;
        private List<Floor> _floors;

        public AccessCredentialKoneDestinationCallAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        protected override void FillDefaults()
        {
            var view = DialogView;
            _groups = AccessCredentialKoneDestinationCallListViewPresenter.Groups(Services, out _floors);
            view.FillControllerGroups(_groups);
            view.FillHomeFloors(_floors);
            view.FillCallTypes(AccessCredentialKoneDestinationCallListViewPresenter.CallTypes());
            view.FillFloorSides(KoneTurnstileDisplayAddViewPresenter.Sides());
            // With no groups or floors the defaults fall back to ID 0, and FloorSide starts at 1.
            view.SetDefaultValues(new AccessCredentialKoneDestinationCall
            {
                KoneGroupID = _groups.FirstOrDefault()?.ID ?? 0, HomeFloorID = _floors.FirstOrDefault()?.ID ?? 0, FloorSide = 1
            });
        }

        protected override AccessCredentialKoneDestinationCall ReadEntity()
        {
            var view = DialogView;
            // Setting AccessCredentialID from OwnerId here is what puts the new call under the
            // right credential.
            var call = new AccessCredentialKoneDestinationCall { AccessCredentialID = OwnerId };
            AccessCredentialKoneDestinationCallListViewPresenter.Read(call, view.ControllerGroupID, view.HomeFloorID, view.CallType, view.OtherCallType,
                view.FloorSide, view.LiftsMask, _groups, _floors);
            return call;
        }

        protected override int InsertEntity(AccessCredentialKoneDestinationCall entity) =>
            Services.Data<IAccessCredentialProxyService>().AddKoneDestinationCall(OwnerId, entity);
    }
}
