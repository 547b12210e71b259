/*
 * Offers the visitors that are not yet in the master group, whether they are in another group or
 * in none, and moves the selected ones into it. GetAssignable filters the full visitor list on the
 * client by GroupID. Assign then sets each chosen visitor's GroupID to the master id, with one
 * fetch and one Update per id. The group's visitors tab opens it as its assign dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Moves visitors of other groups, or of none, into the group (the persons' assign view).
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupAccessUserVisitorAssignViewPresenter : EntityAssignViewPresenter<IAccessUserGroupAccessUserPersonAssignView, AccessUserPerson>, IAccessUserGroupAccessUserPersonAssignViewEvents
    {
        public AccessUserGroupAccessUserVisitorAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1028, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserPerson> GetAssignable(int masterId)
        {
            // A visitor with a null GroupID compares unequal to masterId, so it is offered. For
            // example, with masterId 5, visitors in group 3 or in no group are listed and those in
            // group 5 are not.
            return Proxy.GetService<IAccessUserPersonProxyService>().GetAllVisitorsListItems().Where(v => v.GroupID != masterId);
        }

        protected override void FillControls(AccessUserPerson[] items)
        {
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            var persons = Proxy.GetService<IAccessUserPersonProxyService>();
            // The ids are handled in order, one request pair each; if an Update throws, the loop
            // stops and the earlier updates have already been sent.
            foreach (var id in ids)
            {
                var original = persons.GetById(id);
                var modified = original.Clone();
                // A person holds a single GroupID, so setting it also takes the visitor out of any
                // group it was in before.
                modified.GroupID = masterId;
                persons.Update(original, modified, false);
            }
        }
    }
}
