/*
 * Lists the KONE access rights of the credential given as OwnerId, with lookups for right types,
 * KONE access rights, time zones and access user groups, and opens the add and edit dialogs. Rows
 * are keyed by KoneAccessRightsID: GetEntity matches on it, DeleteEntity removes a row by owner
 * and that ID, and the edit dialog finds its row the same way after parsing the owner's ID from
 * its run-parameter text.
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
    /// The KONE access rights of an access credential (a row is known by its KONE access right): add, edit and delete them.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialKoneRightsListViewPresenter
        : EntityListViewPresenter<IAccessCredentialKoneRightsListView, AccessCredentialKoneAccessRights>, IAccessCredentialKoneRightsListViewEvents
    {
        public AccessCredentialKoneRightsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// These override the base class's add, edit and delete command codes. 2218 is also the
        /// code the edit dialog binds to its OK action.
        /// </summary>
        protected override short AddCommandCode => 2217;

        protected override short EditCommandCode => 2218;

        protected override short DeleteCommandCode => 2219;

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<AccessCredentialKoneAccessRights> GetEntities() => Credentials.GetKoneAccessRights(OwnerId);

        /// <summary>
        /// Rereads the whole list each time; the result is null if the credential holds no row for
        /// that right.
        /// </summary>
        protected override AccessCredentialKoneAccessRights GetEntity(int id) =>
            Credentials.GetKoneAccessRights(OwnerId).FirstOrDefault(r => r.KoneAccessRightsID == id);

        /// <summary>The rows before the lookups: the view builds its columns (and their lookups' editors) with its rows.</summary>
        protected override void FillControls(AccessCredentialKoneAccessRights[] rows)
        {
            ListView.FillControls(rows.ToList());
            ListView.FillKoneAccessRightTypes(KoneAccessRightsListViewPresenter.RightTypes);
            // Each lookup item carries the ID both as ID and as its string Value. For example, a
            // right with ID 9 becomes ID 9 with Value "9".
            ListView.FillKoneAccessRight(Services.Data<IKoneAccessRightsProxyService>().GetAll()
                .Select(r => new ListItem { ID = r.ID, Name = r.Name, Value = r.ID.ToString() }).ToList());
            ListView.FillKoneTimeZones(Services.Data<IKoneTimeZoneProxyService>().GetAll()
                .Select(z => new ListItem { ID = z.ID, Name = z.Name, Value = z.ID.ToString() }).ToList());
            ListView.FillAccessUserGroups(Services.Data<IAccessUserGroupProxyService>().GetAllListItems()
                .Select(g => new ListItem { ID = g.ID, Name = g.Name, Value = g.ID.ToString() }).ToList());
        }

        protected override void DeleteEntity(AccessCredentialKoneAccessRights entity) => Credentials.RemoveKoneAccessRights(OwnerId, entity.KoneAccessRightsID);

        protected override object CreateAddViewParameters() => new AddViewParameters { Id = OwnerId };

        /// <summary>
        /// The add dialog gets no run parameters; the owner's ID reaches it through
        /// CreateAddViewParameters.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => new AccessCredentialKoneRightsAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new AccessCredentialKoneRightsEditViewPresenter(Services, OwnerId.ToString());

        public void OnSelectionChanged()
        {
        }
    }
}
