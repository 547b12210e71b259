/*
 * Edits one function key assignment of a network. FillControls caches all functions and offers the
 * network's free function keys with the current key first. It then loads the entity and applies
 * its function's authorization settings. ReadControls copies the dialog back onto the modified
 * copy. A save conflict creates NetworkFunctionKeyOptimisticConcurrencyViewPresenter, and
 * UpdateEntity passes clientWins on.
 */
using System.Collections.Generic;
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
    /// Edits a function key a network uses: the key (its own, or another of its controllers' function keys the network does not
    /// use), its function and the authentication and authorization the function asks for.
    /// </summary>
    [ViewPresenter]
    public class NetworkFunctionKeyEditViewPresenter : EntityEditViewPresenter<INetworkFunctionKeyEditView, NetworkFunctionKey>,
        INetworkFunctionKeyEditViewPresenter, INetworkFunctionKeyEditViewEvents
    {
        private IList<Function> _functions;

        public NetworkFunctionKeyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Uses the same command code 1041 as the add dialog, bound to OnOkCommand and always
            // enabled.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        protected override NetworkFunctionKey GetEntity(int id) => Networks.GetNetworkFunctionKeyById(id);

        protected override void FillControls(NetworkFunctionKey entity)
        {
            _functions = Services.Data<IFunctionService>().GetAll();
            var functionKeys = NetworkFunctionKeyAddViewPresenter.FunctionKeysOffered(Services, entity.NetworkID);
            // The offered list leaves out every key the network uses, this one included, so this
            // one goes first. With key 5 held and keys 4 and 6 free, the combo gets 5, 4, 6.
            functionKeys.Insert(0, Services.Data<IAccessControllerProxyService>().GetFunctionKeyById(entity.FunctionKeyID));
            DialogView.FillFunctionKeys(functionKeys);
            DialogView.FillFunctions(_functions);
            // The lists are filled before the entity's values are set, and OnFunctionChanged runs
            // last so it reads the entity's function code.
            DialogView.FillControls(entity);
            OnFunctionChanged();
        }

        protected override void ReadControls(NetworkFunctionKey modified)
        {
            // Uses the same mapping as the add dialog's ReadEntity.
            modified.FunctionKeyID = DialogView.FunctionKeyID;
            modified.FunctionCode = DialogView.FunctionCode;
            modified.AuthenticationRequired = DialogView.AuthenticationRequired;
            modified.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            modified.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            modified.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new NetworkFunctionKeyOptimisticConcurrencyViewPresenter(Services, null);

        /// <summary>
        /// Passes clientWins through to the network service unchanged.
        /// </summary>
        protected override void UpdateEntity(NetworkFunctionKey original, NetworkFunctionKey modified, bool clientWins) => Networks.UpdateNetworkFunctionKey(original, modified, clientWins);

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Reads _functions, so it relies on FillControls having run.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }
    }
}
