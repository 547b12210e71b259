using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of an access controller: its name, address, description and whether it is disabled.</summary>
    [ViewPresenter]
    public class AccessControllerEditViewPresenter : HardwareEditViewPresenter<IAccessControllerEditView, AccessController>,
        IAccessControllerEditViewPresenter, IAccessControllerEditViewEvents
    {
        public AccessControllerEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override AccessController Read(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetById(id);
        }

        protected override void FillView(AccessController accessController)
        {
            DialogView.FillControls(accessController);
        }

        protected override void ReadView(AccessController accessController)
        {
            accessController.Name = DialogView.ControllerName;
            accessController.Address = DialogView.Address;
            accessController.Description = DialogView.Description;
            accessController.Disable = DialogView.Disabled;
        }

        protected override void Update(AccessController original, AccessController modified, bool clientWins)
        {
            GetProxyService<IAccessControllerProxyService>().Update(original, modified, clientWins);
        }

        protected override IOptimisticConcurrencyOverwritingPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new AccessControllerOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }

        public void OnShowControllersDiscoveryViewCommand()
        {
            AccessControllerAddViewPresenter.ShowDiscoveryView(Services, Entity.NetworkID);
        }
    }
}
