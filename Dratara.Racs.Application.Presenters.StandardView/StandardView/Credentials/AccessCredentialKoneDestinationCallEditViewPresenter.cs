/*
 * Edits one KONE destination call of a credential whose ID arrives as the run-parameter text.
 * GetEntity finds the call in that credential's list. FillControls loads the groups and floors
 * into _groups and _floors, fills the lookups and then the entity's values. ReadControls writes
 * the dialog back through the shared Read helper, which needs those two lists for the display
 * names, and UpdateEntity sends the original and modified calls to the credential service without
 * using clientWins.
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
    /// Edits the KONE destination call EditViewParameters.Id of the access credential the run parameters name.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialKoneDestinationCallEditViewPresenter
        : EntityEditViewPresenter<IAccessCredentialKoneDestinationCallEditView, AccessCredentialKoneDestinationCall>, IAccessCredentialKoneDestinationCallEditViewEvents
    {
        private List<KoneGroupControllerGroup> _groups;
        private List<Floor> _floors;

        public AccessCredentialKoneDestinationCallEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        /// <summary>
        /// The list presenter passes OwnerId.ToString(), so "42" gives 42; null or non-numeric text
        /// gives 0.
        /// </summary>
        private int CredentialId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        /// <summary>
        /// Rereads all calls of the credential and picks the one with this ID; the result is null
        /// when none matches.
        /// </summary>
        protected override AccessCredentialKoneDestinationCall GetEntity(int id) => Credentials.GetKoneDestinationCalls(CredentialId).FirstOrDefault(c => c.ID == id);

        protected override void FillControls(AccessCredentialKoneDestinationCall entity)
        {
            var view = DialogView;
            _groups = AccessCredentialKoneDestinationCallListViewPresenter.Groups(Services, out _floors);
            view.FillControllerGroups(_groups);
            view.FillHomeFloors(_floors);
            view.FillCallTypes(AccessCredentialKoneDestinationCallListViewPresenter.CallTypes());
            view.FillFloorSides(KoneTurnstileDisplayAddViewPresenter.Sides());
            view.FillControls(entity);
        }

        protected override void ReadControls(AccessCredentialKoneDestinationCall entity)
        {
            var view = DialogView;
            AccessCredentialKoneDestinationCallListViewPresenter.Read(entity, view.ControllerGroupID, view.HomeFloorID, view.CallType, view.OtherCallType,
                view.FloorSide, view.LiftsMask, _groups, _floors);
        }

        protected override void UpdateEntity(AccessCredentialKoneDestinationCall original, AccessCredentialKoneDestinationCall modified, bool clientWins) =>
            Credentials.UpdateKoneDestinationCall(original, modified);
    }
}
