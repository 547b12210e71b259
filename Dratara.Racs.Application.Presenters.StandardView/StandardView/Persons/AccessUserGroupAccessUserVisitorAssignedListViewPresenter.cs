/*
 * Shows the visitors whose GroupID equals the master group and lets the operator assign more or
 * take one out. Listing filters the full visitor list on the client instead of asking the server
 * by group. Removal clears the visitor's GroupID through a clone and Update and leaves the visitor
 * record in place. Assignment opens AccessUserGroupAccessUserVisitorAssignViewPresenter. The
 * add-person command runs the base class's assign flow, so adding here picks existing visitors and
 * never creates one.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// The visitors of a group (the persons' assigned list view); removing one takes it out of the group.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupAccessUserVisitorAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserGroupAccessUserVisitorAssignedListView, AccessUserPerson>, IAccessUserGroupAccessUserPersonAssignedListViewEvents
    {
        public AccessUserGroupAccessUserVisitorAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        protected override short AssignCommandCode => 1029;

        protected override short RemoveAssignCommandCode => 1049;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserPerson> GetAssigned(int masterId)
        {
            // Every visitor is fetched and then filtered. Visitors with a null GroupID never match
            // any master id.
            return Proxy.GetService<IAccessUserPersonProxyService>().GetAllVisitorsListItems().Where(v => v.GroupID == masterId);
        }

        protected override void FillControls(AccessUserPerson[] items)
        {
            AssignedListView.FillControls(items);
        }

        protected override void Remove(int masterId, int id)
        {
            var persons = Proxy.GetService<IAccessUserPersonProxyService>();
            var original = persons.GetById(id);
            var modified = original.Clone();
            // With null instead of another id, the visitor has no group and is offered again by
            // the assign dialog's GetAssignable.
            modified.GroupID = null;
            persons.Update(original, modified, false);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return new AccessUserGroupAccessUserVisitorAssignViewPresenter(Services, null);
        }

        public void OnAddPersonCommand()
        {
            // The persons tab creates a new person for this command; this tab instead offers
            // existing visitors through the assign dialog.
            OnAssignCommand();
        }
    }
}
