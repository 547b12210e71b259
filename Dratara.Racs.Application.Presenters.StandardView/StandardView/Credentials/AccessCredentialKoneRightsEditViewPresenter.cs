/*
 * Changes when a credential's KONE access right applies and in which KONE time zone. The
 * credential ID comes from the run-parameter text, and the row is found by its KoneAccessRightsID,
 * the same key the list presenter uses. CopyOf gives a separate copy of a row, and ReadControls
 * alters only the time zone and the two times. UpdateEntity passes the original and modified rows
 * to the credential service and does not use clientWins.
 */
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Changes the times and the KONE time zone of a KONE access right (EditViewParameters.Id) of the access credential
    /// the run parameters name; the right itself stays (the view does not let it change).
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialKoneRightsEditViewPresenter : EntityEditViewPresenter<IAccessCredentialKoneRightsEditView, AccessCredentialKoneAccessRights>,
        IAccessCredentialKoneRightsEditViewEvents
    {
        public AccessCredentialKoneRightsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // 2218 is also the edit command code of AccessCredentialKoneRightsListViewPresenter;
            // here it is bound to the OK action and is always enabled.
            BindCommand(2218, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        /// <summary>
        /// The list presenter passes OwnerId.ToString(); null or non-numeric text yields 0.
        /// </summary>
        private int CredentialId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        /// <summary>
        /// Matches KoneAccessRightsID, not ID, so the id given is a KONE access right's ID. The
        /// result is null when the credential holds no row for it.
        /// </summary>
        protected override AccessCredentialKoneAccessRights GetEntity(int id) =>
            Credentials.GetKoneAccessRights(CredentialId).FirstOrDefault(r => r.KoneAccessRightsID == id);

        protected override void FillControls(AccessCredentialKoneAccessRights entity)
        {
            DialogView.FillKoneRightTypes(KoneAccessRightsListViewPresenter.RightTypes);
            DialogView.FillKoneAccessRights(Services.Data<IKoneAccessRightsProxyService>().GetAll().ToList());
            DialogView.FillKoneTimeZones(Services.Data<IKoneTimeZoneProxyService>().GetAll().ToList());
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Only these seven fields are carried over; any other property keeps its default value in
        /// the copy.
        /// </summary>
        protected override AccessCredentialKoneAccessRights CopyOf(AccessCredentialKoneAccessRights entity) => new AccessCredentialKoneAccessRights
        {
            ID = entity.ID, AccessCredentialID = entity.AccessCredentialID, InheritedFromGroupID = entity.InheritedFromGroupID,
            KoneAccessRightsID = entity.KoneAccessRightsID, KoneTimeZoneID = entity.KoneTimeZoneID, ValidFrom = entity.ValidFrom, ValidTo = entity.ValidTo
        };

        protected override void ReadControls(AccessCredentialKoneAccessRights entity)
        {
            // KoneAccessRightsID is not read back, so the right a row points at never changes
            // here.
            entity.KoneTimeZoneID = DialogView.KoneTimeZoneID;
            entity.ValidFrom = DialogView.ValidFrom;
            entity.ValidTo = DialogView.ValidTo;
        }

        protected override void UpdateEntity(AccessCredentialKoneAccessRights original, AccessCredentialKoneAccessRights modified, bool clientWins) =>
            Credentials.UpdateKoneAccessRights(original, modified);

        public void OnKoneAccessRightChanged()
        {
        }
    }
}
