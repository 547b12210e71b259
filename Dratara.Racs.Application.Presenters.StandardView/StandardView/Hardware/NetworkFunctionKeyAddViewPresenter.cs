/*
 * Adds a function key to the network OwnerId. FillDefaults caches all functions, fills the keys
 * still free on the network's controllers and applies the selected function's authorization
 * settings. ReadEntity builds the assignment from the dialog, and InsertEntity assigns it to the
 * network. FunctionKeysOffered is shared with the edit dialog, which adds the key it already
 * holds.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Gives the network AddViewParameters.Id one of its controllers' function keys it does not use yet, with a function and
    /// the authentication and authorization the function asks for (none for a status function).
    /// </summary>
    [ViewPresenter]
    public class NetworkFunctionKeyAddViewPresenter : EntityAddViewPresenter<INetworkFunctionKeyAddView, NetworkFunctionKey>,
        INetworkFunctionKeyAddViewPresenter, INetworkFunctionKeyAddViewEvents
    {
        /// <summary>
        /// Every function, cached by FillDefaults and read by each OnFunctionChanged.
        /// </summary>
        private IList<Function> _functions;

        public NetworkFunctionKeyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1041 is bound to OnOkCommand and is always enabled.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        /// <summary>The function keys of the network's controllers that the network does not use yet.</summary>
        internal static List<FunctionKey> FunctionKeysOffered(IServiceProvider services, int networkId)
        {
            var controllers = services.Data<IAccessControllerProxyService>();
            // These are the key ids the network already uses. Suppose one controller holds keys 4
            // and 5, another holds key 6, and key 5 is in use; keys 4 and 6 are offered.
            var used = services.Data<INetworkProxyService>().GetNetworkFunctionKeys(networkId).Select(i => i.FunctionKeyID).ToList();
            // Returns a List so the edit dialog can put its own key in front.
            return controllers.GetByNetworkId(networkId).SelectMany(c => controllers.GetFunctionKeysByControllerId(c.ID))
                .Where(i => !used.Contains(i.ID)).ToList();
        }

        protected override void FillDefaults()
        {
            _functions = Services.Data<IFunctionService>().GetAll();
            DialogView.FillFunctionKeys(FunctionKeysOffered(Services, OwnerId));
            DialogView.FillFunctions(_functions);
            // Called once so the authorization controls follow the function the view shows after
            // filling.
            OnFunctionChanged();
        }

        protected override NetworkFunctionKey ReadEntity()
        {
            // AuthorizationRequired goes to the access point check, and the two CheckAutorisation
            // fields go to the parameter and object checks.
            return new NetworkFunctionKey
            {
                NetworkID = OwnerId, FunctionKeyID = DialogView.FunctionKeyID, FunctionCode = DialogView.FunctionCode,
                AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction,
                CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject
            };
        }

        protected override int InsertEntity(NetworkFunctionKey entity)
        {
            Networks.AssignNetworkFunctionKey(Networks.GetById(OwnerId), entity);
            // The id returned is entity.ID read after the assign call, so the new id comes back
            // only if that call sets it on this object.
            return entity.ID;
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }
    }
}
