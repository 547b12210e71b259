using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The persons the access rights MasterId are assigned to: assign more, remove.</summary>
    [ViewPresenter]
    public class AccessRightsAssignedAccessPersonsListViewPresenter
        : CredentialsEntityAssignedListViewPresenter<IAccessRightsAssignedAccessPersonsListView>, IAccessRightsAssignedAccessPersonsListViewEvents
    {
        private IList<AccessRightsUserViewData> _persons;

        public AccessRightsAssignedAccessPersonsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessUserPersonProxyService Persons => Services.Data<IAccessUserPersonProxyService>();

        protected override void Read()
        {
            _persons = Persons.GetAllListItems(CurrentSessionToken)
                .Where(p => Persons.GetAssignedAccessRights(p.ID, true).Any(a => a.AccessRightsID == MasterId && !a.InheritedFromGroup))
                .Select(p => new AccessRightsUserViewData { UserId = p.ID, UserName = p.Name }).ToList();
        }

        protected override void Fill()
        {
            AssignedListView.InitColumns();
            AssignedListView.FillControls(_persons.ToArray());
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter() =>
            Services.GetService<IViewPresenterManager>()?.CreatePresenterInstance<IAccessRightsAccessUserPersonAssignViewPresenter>(MasterId.ToString());

        protected override void RemoveAssigns(int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                Persons.RemoveAssignedAccessRights(id, MasterId);
            }
        }
    }
}
