/*
 * Edits one control command assignment of a network. FillControls caches all functions and offers
 * the network's free control commands with the current one first. It then loads the entity and
 * applies its function's authorization settings. ReadControls copies the dialog back onto the
 * modified copy. On a save conflict a NetworkControlCommandOptimisticConcurrencyViewPresenter is
 * created, and UpdateEntity passes clientWins on to the network service.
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
    /// Edits a control command a network uses: the command (its own, or another of its controllers' control commands the
    /// network does not use), its function and the authentication and authorization the function asks for.
    /// </summary>
    [ViewPresenter]
    public class NetworkControlCommandEditViewPresenter : EntityEditViewPresenter<INetworkControlCommandEditView, NetworkControlCommand>,
        INetworkControlCommandEditViewPresenter, INetworkControlCommandEditViewEvents
    {
        private IList<Function> _functions;

        public NetworkControlCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1146 is bound to OnOkCommand and is always enabled.
            BindCommand(1146, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        protected override NetworkControlCommand GetEntity(int id) => Networks.GetNetworkControlCommandById(id);

        protected override void FillControls(NetworkControlCommand entity)
        {
            _functions = Services.Data<IFunctionService>().GetAll();
            var controlCommands = NetworkControlCommandAddViewPresenter.ControlCommandsOffered(Services, entity.NetworkID);
            // The offered list leaves out every command the network uses, this one included, so
            // this one is put first. With command 2 held and commands 1 and 3 free, the combo gets
            // 2, 1, 3.
            controlCommands.Insert(0, Services.Data<IAccessControllerProxyService>().GetControlCommandById(entity.ControlCommandID));
            DialogView.FillControlCommands(controlCommands);
            DialogView.FillFunctions(_functions);
            // The lists are filled before the entity's values are set. OnFunctionChanged runs
            // last, so it reads the entity's function code.
            DialogView.FillControls(entity);
            OnFunctionChanged();
        }

        protected override void ReadControls(NetworkControlCommand modified)
        {
            // Uses the same mapping as ReadEntity in the add dialog: AuthorizationRequired feeds
            // the access point check.
            modified.ControlCommandID = DialogView.ControlCommandID;
            modified.FunctionCode = DialogView.FunctionCode;
            modified.AuthenticationRequired = DialogView.AuthenticationRequired;
            modified.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            modified.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            modified.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new NetworkControlCommandOptimisticConcurrencyViewPresenter(Services, null);

        protected override void UpdateEntity(NetworkControlCommand original, NetworkControlCommand modified, bool clientWins) =>
            Networks.UpdateNetworkControlCommand(original, modified, clientWins);

        public void OnControlCommandChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Reads _functions, so it relies on FillControls having run.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }
    }
}
