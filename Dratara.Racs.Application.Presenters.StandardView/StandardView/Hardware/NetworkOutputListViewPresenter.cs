/*
 * Lists the outputs assigned to one network, the owner whose id is OwnerId, and wires the base
 * list's add, edit and delete to network-output dialogs and service calls. Rows come from the
 * network proxy service, and the output and function look-ups come from the access-controller and
 * function services. The edit dialog gets the row id as its run parameter text.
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
    /// <summary>The outputs a network uses, with their functions (its document's outputs tab).</summary>
    [ViewPresenter]
    public class NetworkOutputListViewPresenter : AssignedObjectListViewPresenter<INetworkOutputListView, NetworkOutput>, INetworkOutputListViewEvents
    {
        public NetworkOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        /// <summary>
        /// Resolved again from the data services on every use, so nothing is cached between calls.
        /// </summary>
        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        protected override IEnumerable<NetworkOutput> GetEntities() => Networks.GetNetworkOutputs(OwnerId);

        /// <summary>
        /// Each fetch asks the service for the row by id instead of reusing the row already in the
        /// list.
        /// </summary>
        protected override NetworkOutput GetEntity(int id) => Networks.GetNetworkOutputById(id);

        protected override void FillControls(NetworkOutput[] assigned)
        {
            // The rows first: the view builds its columns, and with them the look-ups filled next, as its rows come.
            ListView.FillControls(assigned);
            ListView.FillOutputs(Services.Data<IAccessControllerProxyService>().GetAllOutputs());
            ListView.FillFunctions(Services.Data<IFunctionService>().GetAll());
        }

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<INetworkOutputAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<INetworkOutputEditViewPresenter>(id.ToString());

        /// <summary>
        /// The owner network is fetched first and passed with the link row's ID, so one delete
        /// costs two service calls.
        /// </summary>
        protected override void DeleteEntity(NetworkOutput assigned) => Networks.RemoveAssignedNetworkOutput(Networks.GetById(OwnerId), assigned.ID);
    }
}

