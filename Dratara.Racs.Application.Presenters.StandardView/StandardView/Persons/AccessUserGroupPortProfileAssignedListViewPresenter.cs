using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The port profiles assigned to a user group (its document's port profiles tab): assign and remove them.</summary>
    [ViewPresenter]
    public class AccessUserGroupPortProfileAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IAccessUserGroupPortProfileAssignedListView, PortProfile>, IAccessUserGroupPortProfileAssignedListViewEvents
    {
        public AccessUserGroupPortProfileAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        protected override short AssignCommandCode => 2200;

        protected override short RemoveAssignCommandCode => 2201;

        private IAccessUserGroupProxyService Groups => Services.Data<IAccessUserGroupProxyService>();

        protected override IEnumerable<PortProfile> GetAssigned(int masterId) => Groups.GetAssignedPortProfiles(masterId);

        protected override void FillControls(PortProfile[] items) => AssignedListView.FillControls(items);

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessUserGroupPortProfileAssignViewPresenter(Services, null);

        protected override void Remove(int masterId, int id) => Groups.RemoveAssignedPortProfile(masterId, id);

        /// <summary>A port profile is assigned or not: the list holds no enabled state to change.</summary>
        public void OnEnableCommand()
        {
        }

        /// <summary>A port profile is assigned or not: the list holds no enabled state to change.</summary>
        public void OnDisableCommand()
        {
        }
    }
}
