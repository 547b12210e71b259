/*
 * Lists the function keys assigned to one network, the owner given by OwnerId, and lets the
 * operator add, edit and delete them. Rows come from the network proxy service. FillControls then
 * loads two look-ups: every function key known to the access controller service, and every
 * function. Adding and editing open separate presenters made through PresenterManager. Deleting
 * first loads the owning network and then removes the key from it by its ID.
 */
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
    /// <summary>The function keys a network uses, with their functions (its document's function keys tab).</summary>
    [ViewPresenter]
    public class NetworkFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<INetworkFunctionKeyListView, NetworkFunctionKey>, INetworkFunctionKeyListViewEvents
    {
        public NetworkFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The tab uses the network's system object code, not a code of its own, so it is handled
        /// like the network it belongs to.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override short AddCommandCode => 1130;

        protected override short EditCommandCode => 1131;

        protected override short DeleteCommandCode => 1132;

        /// <summary>
        /// Resolved through Services on every access rather than cached, so each call asks the
        /// service provider again.
        /// </summary>
        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        protected override IEnumerable<NetworkFunctionKey> GetEntities() => Networks.GetNetworkFunctionKeys(OwnerId);

        protected override NetworkFunctionKey GetEntity(int id) => Networks.GetNetworkFunctionKeyById(id);

        protected override void FillControls(NetworkFunctionKey[] assigned)
        {
            // The rows first: the view builds its columns, and with them the look-ups filled next, as its rows come.
            ListView.FillControls(assigned);
            // Fills the look-up with all function keys, not only those of this network's
            // controllers, so every row can show its key whatever controller it comes from.
            ListView.FillFunctionKeys(Services.Data<IAccessControllerProxyService>().GetAllFunctionKeys());
            ListView.FillFunctions(Services.Data<IFunctionService>().GetAll());
        }

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<INetworkFunctionKeyAddViewPresenter>();

        /// <summary>
        /// The row id goes to the edit presenter as its run-parameter string, for example 42
        /// becomes "42".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<INetworkFunctionKeyEditViewPresenter>(id.ToString());

        /// <summary>
        /// Loads the owning network again on each delete and removes the assignment by the row's ID
        /// rather than passing the row entity.
        /// </summary>
        protected override void DeleteEntity(NetworkFunctionKey assigned) => Networks.RemoveAssignedNetworkFunctionKey(Networks.GetById(OwnerId), assigned.ID);
    }
}

