/*
 * Lists the persons whose GroupID is the master group, without visitors, and lets the operator
 * take one out of the group, pick existing persons through the assign dialog, or create a new
 * person in the group. Removal does not delete the person: Remove fetches the stored person,
 * clones it, clears GroupID on the clone and sends both copies to Update. The add command opens a
 * person add dialog tied to MasterId and refreshes the list only when that dialog reports success.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The persons of a group; removing one takes it out of the group. "Add person" adds a person to the group.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupAccessUserPersonAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserGroupAccessUserPersonAssignedListView, AccessUserPerson>, IAccessUserGroupAccessUserPersonAssignedListViewEvents
    {
        public AccessUserGroupAccessUserPersonAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1078 is always enabled and goes to OnAddPersonCommand, which creates a new
            // person instead of choosing an existing one.
            BindCommand(1078, OnAddPersonCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        protected override short AssignCommandCode => 1028;

        protected override short RemoveAssignCommandCode => 1048;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserPerson> GetAssigned(int masterId)
        {
            // The group's list items can include visitors, and the type test drops them; the
            // visitors tab lists the group's visitors separately.
            return Proxy.GetService<IAccessUserPersonProxyService>().GetAllListItemsByGroup(masterId, CurrentSessionToken).Where(p => !(p is AccessUserVisitor));
        }

        protected override void FillControls(AccessUserPerson[] items)
        {
            AssignedListView.FillControls(items);
        }

        protected override void Remove(int masterId, int id)
        {
            var persons = Proxy.GetService<IAccessUserPersonProxyService>();
            var original = persons.GetById(id);
            // The untouched original goes to Update with the changed clone, the same original and
            // modified pair the edit and concurrency presenters use.
            var modified = original.Clone();
            // A null GroupID leaves the person in no group, while the person record itself stays.
            modified.GroupID = null;
            persons.Update(original, modified, false);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return new AccessUserGroupAccessUserPersonAssignViewPresenter(Services, null);
        }

        public void OnAddPersonCommand()
        {
            // result is read as soon as ShowDialog returns, so it is set only if the callback runs
            // during that call; a null result skips the refresh.
            object result = null;
            new AccessUserPersonAddViewPresenter(Services, null).ShowDialog(r => result = r, new Common.AccessUserPersonAddViewParameters(MasterId, true, true), View);
            if (Equals(result, AddViewDialogResult.Success))
            {
                RefreshView();
            }
        }
    }
}
