/*
 * Edits an existing network input assignment loaded by id. The input list offered is the add
 * dialog's list of unused inputs with the entity's own input put in front. Function handling and
 * the authorization toggle reuse the add presenter's helpers through the cached _functions. Saving
 * copies the view back onto the modified entity and updates it, with a concurrency dialog
 * presenter supplied for conflicts.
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
    /// Edits an input a network uses: the input (its own, or another of its controllers' inputs the network does not
    /// use), its function and the authentication and authorization the function asks for.
    /// </summary>
    [ViewPresenter]
    public class NetworkInputEditViewPresenter : EntityEditViewPresenter<INetworkInputEditView, NetworkInput>,
        INetworkInputEditViewPresenter, INetworkInputEditViewEvents
    {
        /// <summary>
        /// Set in FillControls and read by OnFunctionChanged; null before FillControls runs.
        /// </summary>
        private IList<Function> _functions;

        public NetworkInputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Same OK command binding as the add dialog, always enabled.
            BindCommand(1039, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        protected override NetworkInput GetEntity(int id) => Networks.GetNetworkInputById(id);

        protected override void FillControls(NetworkInput entity)
        {
            _functions = Services.Data<IFunctionService>().GetAll();
            // Excludes the entity's own input, because the network already uses it.
            var inputs = NetworkInputAddViewPresenter.InputsOffered(Services, entity.NetworkID);
            // Puts the current input back at the front. Example: the network uses 2 and 5, editing
            // 2, and 1 and 3 are unused; the list becomes 2, 1, 3.
            inputs.Insert(0, Services.Data<IAccessControllerProxyService>().GetInputById(entity.InputID));
            DialogView.FillInputs(inputs);
            DialogView.FillFunctions(_functions);
            // Called after both lists are filled, so the entity's input and function can be
            // selected among them.
            DialogView.FillControls(entity);
            // Runs after the entity is shown, so the authorization settings follow the entity's
            // function rather than a default.
            OnFunctionChanged();
        }

        /// <summary>
        /// Only view-owned fields are copied; NetworkID and ID keep the loaded values.
        /// </summary>
        protected override void ReadControls(NetworkInput modified)
        {
            modified.InputID = DialogView.InputID;
            modified.FunctionCode = DialogView.FunctionCode;
            modified.AuthenticationRequired = DialogView.AuthenticationRequired;
            modified.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            modified.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            modified.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        /// <summary>
        /// Built directly with null run parameters instead of through PresenterManager.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new NetworkInputOptimisticConcurrencyViewPresenter(Services, null);

        /// <summary>
        /// Passes clientWins through, so the network service decides between the operator's and the
        /// stored version.
        /// </summary>
        protected override void UpdateEntity(NetworkInput original, NetworkInput modified, bool clientWins) => Networks.UpdateNetworkInput(original, modified, clientWins);

        public void OnInputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }
    }
}
