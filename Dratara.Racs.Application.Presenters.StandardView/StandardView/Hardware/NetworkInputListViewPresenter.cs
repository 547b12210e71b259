/*
 * Lists the inputs assigned to one network, the owner given by OwnerId, with add, edit and delete.
 * Rows come from the network proxy service. FillControls then loads two look-ups: every input
 * known to the access controller service, and every function. Add and edit open presenters made
 * through PresenterManager. Delete loads the owning network and removes the assignment by its ID.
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
    /// <summary>The inputs a network uses, with their functions (its document's inputs tab).</summary>
    [ViewPresenter]
    public class NetworkInputListViewPresenter : AssignedObjectListViewPresenter<INetworkInputListView, NetworkInput>, INetworkInputListViewEvents
    {
        public NetworkInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Uses the network's system object code, so the tab is treated like the network it belongs
        /// to.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override short AddCommandCode => 1124;

        protected override short EditCommandCode => 1125;

        protected override short DeleteCommandCode => 1126;

        /// <summary>
        /// Resolved through Services on every access, not cached.
        /// </summary>
        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        protected override IEnumerable<NetworkInput> GetEntities() => Networks.GetNetworkInputs(OwnerId);

        protected override NetworkInput GetEntity(int id) => Networks.GetNetworkInputById(id);

        protected override void FillControls(NetworkInput[] assigned)
        {
            // The rows first: the view builds its columns, and with them the look-ups filled next, as its rows come.
            ListView.FillControls(assigned);
            // All inputs of all controllers are loaded, so any row's InputID resolves to a name,
            // not only those of this network's controllers.
            ListView.FillInputs(Services.Data<IAccessControllerProxyService>().GetAllInputs());
            ListView.FillFunctions(Services.Data<IFunctionService>().GetAll());
        }

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<INetworkInputAddViewPresenter>();

        /// <summary>
        /// The row id is handed over as its decimal string, for example 7 becomes "7".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<INetworkInputEditViewPresenter>(id.ToString());

        /// <summary>
        /// Fetches the owning network on each delete and removes the assignment by the row's ID.
        /// </summary>
        protected override void DeleteEntity(NetworkInput assigned) => Networks.RemoveAssignedNetworkInput(Networks.GetById(OwnerId), assigned.ID);
    }
}

