/*
 * Adds a control command to the network OwnerId. FillDefaults caches all functions, fills the
 * commands still free on the network's controllers and applies the selected function's
 * authorization settings. ReadEntity builds the assignment from the dialog, and InsertEntity
 * assigns it to the network. ControlCommandsOffered is shared with the edit dialog, which adds the
 * command it already holds.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Gives the network AddViewParameters.Id one of its controllers' control commands it does not use yet, with a function
    /// and the authentication and authorization the function asks for (none for a status function).
    /// </summary>
    [ViewPresenter]
    public class NetworkControlCommandAddViewPresenter : EntityAddViewPresenter<INetworkControlCommandAddView, NetworkControlCommand>,
        INetworkControlCommandAddViewPresenter, INetworkControlCommandAddViewEvents
    {
        /// <summary>
        /// Every function, cached by FillDefaults so each OnFunctionChanged can look up the
        /// selected code without another service call.
        /// </summary>
        private IList<Function> _functions;

        public NetworkControlCommandAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        /// <summary>The control commands of the network's controllers that the network does not use yet.</summary>
        internal static List<ControlCommand> ControlCommandsOffered(IServiceProvider services, int networkId)
        {
            var controllers = services.Data<IAccessControllerProxyService>();
            // These are the ids the network already uses. Suppose its controllers hold commands 1,
            // 2 and 3 and command 2 is in use; the result is then 1 and 3.
            var used = services.Data<INetworkProxyService>().GetNetworkControlCommands(networkId).Select(c => c.ControlCommandID).ToList();
            // Returns a List so callers can insert into it.
            return controllers.GetByNetworkId(networkId).SelectMany(c => controllers.GetControlCommandsByControllerId(c.ID))
                .Where(c => !used.Contains(c.ID)).ToList();
        }

        protected override void FillDefaults()
        {
            _functions = Services.Data<IFunctionService>().GetAll();
            DialogView.FillControlCommands(ControlCommandsOffered(Services, OwnerId));
            DialogView.FillFunctions(_functions);
            // Called once so the authorization controls follow the function the view shows after
            // filling.
            OnFunctionChanged();
        }

        protected override NetworkControlCommand ReadEntity()
        {
            // The view's AuthorizationRequired goes to the access point check, and the two
            // CheckAutorisation fields go to the parameter and object checks.
            return new NetworkControlCommand
            {
                NetworkID = OwnerId, ControlCommandID = DialogView.ControlCommandID, FunctionCode = DialogView.FunctionCode,
                AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction,
                CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject
            };
        }

        protected override int InsertEntity(NetworkControlCommand entity)
        {
            Networks.AssignNetworkControlCommand(Networks.GetById(OwnerId), entity);
            // The id returned is entity.ID read after the assign call, so the new id comes back
            // only if that call sets it on this object.
            return entity.ID;
        }

        public void OnControlCommandChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // The authorization controls are switched only through this shared helper, which the
            // function key dialogs also use.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }
    }
}
