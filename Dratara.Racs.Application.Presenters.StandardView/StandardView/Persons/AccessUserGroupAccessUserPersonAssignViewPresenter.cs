/*
 * Lets persons be moved into an access user group. Every person not already in the group is
 * offered, except visitors. Each chosen person is read, cloned with its GroupID set to the group,
 * and saved through the person proxy service alongside the original. The base OK handler is bound
 * to command code 1028 and is always enabled.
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
    /// Moves persons of other groups, or of none, into the group.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupAccessUserPersonAssignViewPresenter : EntityAssignViewPresenter<IAccessUserGroupAccessUserPersonAssignView, AccessUserPerson>, IAccessUserGroupAccessUserPersonAssignViewEvents
    {
        public AccessUserGroupAccessUserPersonAssignViewPresenter(IServiceProvider services, string viewRunParameters)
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
            // The is test skips instances of AccessUserVisitor; persons with no group pass the
            // GroupID check, since null never equals masterId.
            return Proxy.GetService<IAccessUserPersonProxyService>().GetAllListItems().Where(p => p.GroupID != masterId && !(p is AccessUserVisitor));
        }

        protected override void FillControls(AccessUserPerson[] items)
        {
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            var persons = Proxy.GetService<IAccessUserPersonProxyService>();
            // Each ID costs one read and one update; if an update throws, the loop stops and
            // earlier moves remain saved.
            foreach (var id in ids)
            {
                var original = persons.GetById(id);
                // The clone carries the change, so original still holds the values read from the
                // server when Update is called.
                var modified = original.Clone();
                modified.GroupID = masterId;
                // clientWins is false, the same as in the asset assign and remove paths.
                persons.Update(original, modified, false);
            }
        }
    }
}
