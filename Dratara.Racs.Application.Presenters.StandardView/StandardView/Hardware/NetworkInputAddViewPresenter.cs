/*
 * Adds an input assignment to the network given by OwnerId. InputsOffered builds the candidate
 * inputs: those of the network's controllers, minus the ones the network already uses.
 * ApplyFunction turns the authorization settings on or off for the chosen function. The edit
 * presenter reuses both helpers. The functions are loaded once in FillDefaults and kept in
 * _functions for later OnFunctionChanged calls, so FillDefaults must run before the view raises
 * function changes.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Gives the network AddViewParameters.Id one of its controllers' inputs it does not use yet, with a function and
    /// the authentication and authorization the function asks for (none for a status function).
    /// </summary>
    [ViewPresenter]
    public class NetworkInputAddViewPresenter : EntityAddViewPresenter<INetworkInputAddView, NetworkInput>,
        INetworkInputAddViewPresenter, INetworkInputAddViewEvents
    {
        /// <summary>
        /// Null until FillDefaults runs; if OnFunctionChanged is raised before then, ApplyFunction
        /// finds no function and disables the settings.
        /// </summary>
        private IList<Function> _functions;

        public NetworkInputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds command 1039 to the base OK handler with a state that is always enabled.
            BindCommand(1039, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        /// <summary>The inputs of the network's controllers that the network does not use yet.</summary>
        internal static List<Input> InputsOffered(IServiceProvider services, int networkId)
        {
            var controllers = services.Data<IAccessControllerProxyService>();
            // Input IDs already assigned to the network; a List, so each candidate costs a linear
            // Contains.
            var used = services.Data<INetworkProxyService>().GetNetworkInputs(networkId).Select(i => i.InputID).ToList();
            // Example: the network has controller A with inputs 1 and 2, controller B with input
            // 3, and uses input 2; the result is 1, 3, in controller order and then input order.
            return controllers.GetByNetworkId(networkId).SelectMany(c => controllers.GetInputsByControllerId(c.ID))
                .Where(i => !used.Contains(i.ID)).ToList();
        }

        /// <summary>A status function asks no authentication or authorization.</summary>
        internal static void ApplyFunction(IEnumerable<Function> functions, int functionCode, System.Action enable, System.Action disable)
        {
            // A null list, or no function with that code, gives a null function and therefore
            // takes the disable branch.
            var function = functions?.FirstOrDefault(f => f.Code == functionCode);
            if (function == null || function.IsStatusFunction())
                disable();
            else
                enable();
        }

        protected override void FillDefaults()
        {
            _functions = Services.Data<IFunctionService>().GetAll();
            DialogView.FillInputs(InputsOffered(Services, OwnerId));
            DialogView.FillFunctions(_functions);
            // Runs once after the lists are filled, so the authorization settings match whatever
            // function the view selects by default.
            OnFunctionChanged();
        }

        /// <summary>A row that points at no input is refused.</summary>
        protected override ValidationResult Validate() => RequiredValues.Choice(base.Validate(), DialogView.InputID, "InputID", "input");

        protected override NetworkInput ReadEntity()
        {
            // The view's AuthorizationRequired feeds CheckAuthorizationForAccessPoint; the two
            // check-authorization flags are copied as they stand.
            return new NetworkInput
            {
                NetworkID = OwnerId, InputID = DialogView.InputID, FunctionCode = DialogView.FunctionCode,
                AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction,
                CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject
            };
        }

        protected override int InsertEntity(NetworkInput entity)
        {
            // Loads the owning network and assigns the new entity to it, then returns entity.ID as
            // it stands after that call.
            Networks.AssignNetworkInput(Networks.GetById(OwnerId), entity);
            return entity.ID;
        }

        /// <summary>
        /// Empty: nothing else in the dialog depends on which input is chosen.
        /// </summary>
        public void OnInputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }
    }
}
