/*
 * Offers the groups that may be put under the master group and makes each selected one a child of
 * it by setting ParentID. GetAssignable walks the parent chain up from the master group to collect
 * the group and its ancestors, so an assignment cannot make a group its own ancestor. It also
 * leaves out groups that are already direct children. Assign sends one Update per selected group.
 */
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
    /// Puts groups under the group MasterId (its child groups tab's assign): those that are not it, not above it and
    /// not under it already.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupChildGroupsAssignViewPresenter : EntityAssignViewPresenter<IAccessUserGroupChildGroupsAssignView, AccessUserGroup>
    {
        public AccessUserGroupChildGroupsAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IAccessUserGroupProxyService Groups => Services.Data<IAccessUserGroupProxyService>();

        protected override IEnumerable<AccessUserGroup> GetAssignable(int masterId)
        {
            var all = Groups.GetAllListItems();
            var itAndAbove = new HashSet<int>();
            // The loop climbs from the master group through ParentID. HashSet.Add returns false
            // for an id already seen, which ends the loop if the stored parents form a cycle. For
            // example, with 7 under 3 under 1, masterId 7 collects {7, 3, 1}; an unknown masterId
            // leaves the set empty.
            for (var group = all.FirstOrDefault(g => g.ID == masterId); group != null && itAndAbove.Add(group.ID); group = all.FirstOrDefault(g => g.ID == group.ParentID))
            {
            }
            // Only direct children are excluded, so a deeper descendant is still offered and can
            // be moved up to sit directly under the master group.
            return all.Where(g => !itAndAbove.Contains(g.ID) && g.ParentID != masterId);
        }

        protected override void FillControls(AccessUserGroup[] items) => DialogView.FillControls(items);

        protected override void Assign(int masterId, int[] ids)
        {
            foreach (var id in ids)
            {
                var original = Groups.GetById(id);
                var modified = original.Clone();
                modified.ParentID = masterId;
                Groups.Update(original, modified);
            }
        }
    }
}
