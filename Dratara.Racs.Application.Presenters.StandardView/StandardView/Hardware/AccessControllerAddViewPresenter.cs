using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of an access controller of the network AddViewParameters.Id. The licence's
    /// controller limit refuses a controller past it (the dialog shows the adding error).
    /// </summary>
    [ViewPresenter]
    public class AccessControllerAddViewPresenter : AddViewPresenter<IAccessControllerAddView>, IAccessControllerAddViewPresenter,
        IAccessControllerAddViewEvents
    {
        public AccessControllerAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        public int AddedControllerId
        {
            get { return AddedRowId; }
        }

        private AccessController GetAccessController()
        {
            return new AccessController
            {
                NetworkID = AddViewParameters?.Id,
                Name = DialogView.ControllerName,
                Address = DialogView.Address,
                Description = DialogView.Description,
                Disable = DialogView.Disabled
            };
        }

        protected override bool FillView()
        {
            DialogView.SetDefaultValues(new AccessController());
            return true;
        }

        protected override ValidationResult Validate()
        {
            return GetAccessController().GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            addedRowId = 0;
            try
            {
                var accessController = GetAccessController();
                this.SetUpdatedBy(accessController);
                addedRowId = Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().Insert(accessController);
                return AddViewDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return AddViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }

        public void OnShowControllersDiscoveryViewCommand()
        {
            ShowDiscoveryView(Services, AddViewParameters?.Id);
        }

        /// <summary>Opens the search for the controllers on the network's communication server.</summary>
        internal static void ShowDiscoveryView(IServiceProvider services, int? networkId)
        {
            var network = networkId.HasValue ? services.GetService<IServerProxy>().GetService<INetworkProxyService>().GetById(networkId.Value) : null;
            services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerDiscoveryViewPresenter>()
                .ShowDialog(result => { }, new AccessControllerDiscoveryViewParameters(network?.CommunicationServerID ?? 0, true));
        }
    }
}
