/*
 * The persons tab of an access rights record. It lists each person who holds the rights MasterId
 * directly, opens the person assign dialog to add more, and removes selected persons. Each row
 * names the person both as user and as the object assigned on, with the AccessUserPerson code as
 * its type.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The persons the access rights MasterId are assigned to: assign more, remove.</summary>
    [ViewPresenter]
    public class AccessRightsAssignedAccessPersonsListViewPresenter
        : EntityAssignedListViewPresenter<IAccessRightsAssignedAccessPersonsListView, AccessRightsUserViewData>, IAccessRightsAssignedAccessPersonsListViewEvents
    {

        public AccessRightsAssignedAccessPersonsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override bool ReadAllAfterAssign => true;

        private IAccessUserPersonProxyService Persons => Services.Data<IAccessUserPersonProxyService>();

        protected override IEnumerable<AccessRightsUserViewData> GetAssigned(int masterId)
        {
            // Every person is read under the session token and queried for their rights, one call
            // per person. A person is listed only when holding MasterId directly, not just through
            // a group.
            return Persons.GetAllListItems(CurrentSessionToken)
                .Where(p => Persons.GetAssignedAccessRights(p.ID, true).Any(a => a.AccessRightsID == MasterId && !a.InheritedFromGroup))
                .Select(p => new AccessRightsUserViewData
                {
                    UserId = p.ID, UserName = p.Name, AssignedOnObjectType = (short)RacsSystemObjectCodes.AccessUserPerson, AssignedOnObjectName = p.Name
                });
        }

        protected override void FillControls(AccessRightsUserViewData[] items)
        {
            AssignedListView.InitColumns();
            AssignedListView.FillControls(items);
            // after the rows: the view makes its type column's editor with its first rows
            AssignedListView.FillObjectTypes(new List<SystemObject> { new SystemObject { Code = (int)RacsSystemObjectCodes.AccessUserPerson, Name = SystemObjectNames.GetSystemObjectName((int)RacsSystemObjectCodes.AccessUserPerson) } });
        }

        /// <summary>
        /// The assign dialog is created through the presenter manager, with MasterId as its
        /// run-parameter string. If GetService returns null, this returns null as well.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() =>
            Services.GetService<IViewPresenterManager>()?.CreatePresenterInstance<IAccessRightsAccessUserPersonAssignViewPresenter>(MasterId.ToString());

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                // Each row id is taken as a person id, and the rights MasterId are removed from
                // that person, one call per row.
                Persons.RemoveAssignedAccessRights(id, MasterId);
            }
        }
    }
}
