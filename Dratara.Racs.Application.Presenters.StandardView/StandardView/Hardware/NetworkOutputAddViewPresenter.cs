/*
 * Adds an output assignment to the network given by OwnerId. OutputsOffered computes the candidate
 * outputs the same way the input dialog computes inputs, and the edit dialog reuses it.
 * FillDefaults loads the controls, outputs and functions. ReadEntity copies the timing and signal
 * settings into a new NetworkOutput, which InsertEntity assigns to the loaded network. The change
 * handlers are all empty, so no field enables or fills another.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Gives the network AddViewParameters.Id one of its controllers' outputs it does not use yet, with a function.</summary>
    [ViewPresenter]
    public class NetworkOutputAddViewPresenter : EntityAddViewPresenter<INetworkOutputAddView, NetworkOutput>,
        INetworkOutputAddViewPresenter, INetworkOutputAddViewEvents
    {
        public NetworkOutputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        /// <summary>The outputs of the network's controllers that the network does not use yet.</summary>
        internal static List<Output> OutputsOffered(IServiceProvider services, int networkId)
        {
            var controllers = services.Data<IAccessControllerProxyService>();
            // IDs of outputs the network already uses; each candidate is checked against this
            // list.
            var used = services.Data<INetworkProxyService>().GetNetworkOutputs(networkId).Select(o => o.OutputID).ToList();
            // Example: controllers with outputs 4, 5 and 6, with the network using 5, give 4, 6,
            // in controller order and then output order.
            return controllers.GetByNetworkId(networkId).SelectMany(c => controllers.GetOutputsByControllerId(c.ID))
                .Where(o => !used.Contains(o.ID)).ToList();
        }

        protected override void FillDefaults()
        {
            // An empty ListItem list is passed first, before the outputs and functions.
            DialogView.FillControls(new List<ListItem>());
            DialogView.FillOutputs(OutputsOffered(Services, OwnerId));
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
        }

        protected override NetworkOutput ReadEntity()
        {
            // Only NetworkID comes from the presenter; every other value, including timer, unit,
            // signal type, frequency, pattern and cycle count, is read from the view.
            return new NetworkOutput { NetworkID = OwnerId, OutputID = DialogView.OutputID, FunctionCode = DialogView.FunctionCode,
                Priority = DialogView.Priority, TriggeringMode = DialogView.TriggeringMode, OutputTimer = DialogView.OutputTimmer,
                OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit, SignalType = DialogView.SignalType, SwitchingFrequency = DialogView.SwitchingFrequency,
                Pattern = DialogView.Pattern, NumberOfCycles = DialogView.NumberOfCycles };
        }

        protected override int InsertEntity(NetworkOutput entity)
        {
            // Loads the owning network, assigns the output to it, then returns entity.ID as it
            // stands after the call.
            Networks.AssignNetworkOutput(Networks.GetById(OwnerId), entity);
            return entity.ID;
        }

        /// <summary>
        /// Empty handlers: triggering, timing, signal, output and function changes update nothing
        /// else in the dialog.
        /// </summary>
        public void OnTriggeringModeChanged()
        {
        }

        public void OnTriggeringTimeChanged()
        {
        }

        public void OnTriggeringTimeUnitChanged()
        {
        }

        public void OnSignalTypeChanged()
        {
        }

        public void OnOutputChanged()
        {
        }

        public void OnFunctionChanged()
        {
        }
    }
}
