/*
 * Lists the control commands the network OwnerId uses. The base class hands FillControls the
 * command and function look-ups, and this class supplies the add, edit and delete command codes
 * 1143, 1144 and 1145. Add and edit open the network control command dialogs; edit passes the row
 * id as its run parameter.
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
    /// <summary>The control commands a network uses, with their functions (its document's control commands tab).</summary>
    [ViewPresenter]
    public class NetworkControlCommandListViewPresenter : ControlCommandAssignedListViewPresenter<INetworkControlCommandListView, NetworkControlCommand>,
        INetworkControlCommandListViewEvents
    {
        public NetworkControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override short AddCommandCode => 1143;

        protected override short EditCommandCode => 1144;

        protected override short DeleteCommandCode => 1145;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        protected override IEnumerable<NetworkControlCommand> GetEntities() => Networks.GetNetworkControlCommands(OwnerId);

        /// <summary>
        /// A single row is read by id through the same service call the edit dialog uses.
        /// </summary>
        protected override NetworkControlCommand GetEntity(int id) => Networks.GetNetworkControlCommandById(id);

        protected override void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, NetworkControlCommand[] entities)
        {
            // The rows first: the view builds its columns, and with them the look-ups filled next, as its rows come.
            ListView.FillControls(entities);
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
        }

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<INetworkControlCommandAddViewPresenter>();

        /// <summary>
        /// The row id is passed as the dialog's string run parameter.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<INetworkControlCommandEditViewPresenter>(id.ToString());

        /// <summary>
        /// Deleting loads the network by the row's own NetworkID, not OwnerId, and removes the
        /// assignment by id through it.
        /// </summary>
        protected override void DeleteEntity(NetworkControlCommand entity) => Networks.RemoveAssignedNetworkControlCommand(Networks.GetById(entity.NetworkID), entity.ID);
    }
}
