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
            var accessController = new AccessController
            {
                NetworkID = AddViewParameters?.Id,
                Name = DialogView.ControllerName,
                Description = DialogView.Description,
                Disable = DialogView.Disabled
            };
            SetAddress(accessController, DialogView.Address);
            return accessController;
        }

        /// <summary>
        /// The address typed or chosen in the discovery (IP address and port) is the one the commands use; the controller's
        /// IP address is its part before the port, as the enrolment stores them.
        /// </summary>
        internal static void SetAddress(AccessController accessController, string addressWithPort)
        {
            accessController.AddressWithPort = addressWithPort;
            accessController.Address = addressWithPort?.Split(':')[0];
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
            ShowDiscoveryView(Services, AddViewParameters?.Id, DialogView.SetControllerAddress);
        }

        /// <summary>
        /// Opens the search for the controllers on the network's communication server; the address of the controller chosen
        /// goes to setControllerAddress.
        /// </summary>
        internal static void ShowDiscoveryView(IServiceProvider services, int? networkId, Action<string> setControllerAddress)
        {
            var network = networkId.HasValue ? services.GetService<IServerProxy>().GetService<INetworkProxyService>().GetById(networkId.Value) : null;
            var discovery = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerDiscoveryViewPresenter>();
            discovery.ShowDialog(result =>
            {
                if (discovery.LastSelectedControllerAddress != null)
                {
                    setControllerAddress(discovery.LastSelectedControllerAddress);
                }
            }, new AccessControllerDiscoveryViewParameters(network?.CommunicationServerID ?? 0, true));
        }
    }
}
