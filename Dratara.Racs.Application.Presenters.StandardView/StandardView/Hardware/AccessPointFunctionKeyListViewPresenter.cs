using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The function keys an access point uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessPointFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<IAccessPointFunctionKeyListView, AccessPointFunctionKey>, IAccessPointFunctionKeyListViewEvents
    {
        public AccessPointFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        protected override short AddCommandCode => 1130;

        protected override short EditCommandCode => 1131;

        protected override short DeleteCommandCode => 1132;

        private IAccessPointProxyService Owners
        {
            get { return GetProxyService<IAccessPointProxyService>(); }
        }

        protected override IEnumerable<AccessPointFunctionKey> GetEntities()
        {
            return Owners.GetAccessPointFunctionKeys(OwnerId);
        }

        protected override AccessPointFunctionKey GetEntity(int id)
        {
            return Owners.GetAccessPointFunctionKeyById(id);
        }

        protected override void FillControls(AccessPointFunctionKey[] assigned)
        {
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillFunctionKeys(GetProxyService<IAccessControllerProxyService>().GetFunctionKeysByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAccessPointFunctionKeyFunctions(OwnerId));
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointFunctionKeyAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessPointFunctionKey assigned)
        {
            Owners.RemoveAssignedAccessPointFunctionKey(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
