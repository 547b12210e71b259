/*
 * Edits an access controller. GetEntity loads it and FillControls shows it. ReadControls copies
 * the dialog's name, address, description and disabled flag back onto the entity, and UpdateEntity
 * sends the original and modified entities to the controller service. Edit conflicts go to an
 * optimistic concurrency presenter, and the discovery command can fill the address from a
 * controller search.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of an access controller: its name, address, description and whether it is disabled.</summary>
    [ViewPresenter]
    public class AccessControllerEditViewPresenter : EntityEditViewPresenter<IAccessControllerEditView, AccessController>,
        IAccessControllerEditViewPresenter, IAccessControllerEditViewEvents
    {
        public AccessControllerEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override AccessController GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetById(id);
        }

        protected override void FillControls(AccessController accessController)
        {
            DialogView.FillControls(accessController);
        }

        protected override void ReadControls(AccessController accessController)
        {
            accessController.Name = DialogView.ControllerName;
            // The add dialog uses the same helper. AddressWithPort keeps the full text and Address
            // keeps the part before the first colon, so "host:port" stores "host". A null address
            // leaves both null.
            AccessControllerAddViewPresenter.SetAddress(accessController, DialogView.Address);
            accessController.Description = DialogView.Description;
            accessController.Disable = DialogView.Disabled;
        }

        protected override void UpdateEntity(AccessController original, AccessController modified, bool clientWins)
        {
            // clientWins comes from the base's concurrency handling and is passed on unchanged.
            GetProxyService<IAccessControllerProxyService>().Update(original, modified, clientWins);
        }

        protected override bool CloseAfterOverwrite
        {
            get { return true; }
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The concurrency dialog gets the same services and run parameters as this presenter.
            return new AccessControllerOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }

        public void OnShowControllersDiscoveryViewCommand()
        {
            // The search runs on the communication server of the network stored in Original. With
            // no network it uses server id 0.
            AccessControllerAddViewPresenter.ShowDiscoveryView(Services, Original.NetworkID, DialogView.SetControllerAddress);
        }
    }
}
