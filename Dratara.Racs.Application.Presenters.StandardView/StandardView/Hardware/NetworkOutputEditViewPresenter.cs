/*
 * Edits an existing network output assignment loaded by id. The output list is the add dialog's
 * list of unused outputs with the entity's own output first. The function list is loaded on each
 * fill. ReadControls copies ten view fields back onto the modified entity before UpdateEntity
 * saves it, and conflicts go to the output concurrency presenter. The change handlers are empty,
 * so editing one field affects no other.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an output a network uses: the output (its own, or another of its controllers' outputs the network does not
    /// use) and its function.
    /// </summary>
    [ViewPresenter]
    public class NetworkOutputEditViewPresenter : EntityEditViewPresenter<INetworkOutputEditView, NetworkOutput>,
        INetworkOutputEditViewPresenter, INetworkOutputEditViewEvents
    {
        public NetworkOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks => Services.Data<INetworkProxyService>();

        protected override NetworkOutput GetEntity(int id) => Networks.GetNetworkOutputById(id);

        protected override void FillControls(NetworkOutput entity)
        {
            // Excludes the entity's own output, since the network already uses it.
            var outputs = NetworkOutputAddViewPresenter.OutputsOffered(Services, entity.NetworkID);
            // Puts the current output back at the front. Example: the network uses 4 and 8,
            // editing 4, and 5 is unused; the list becomes 4, 5.
            outputs.Insert(0, Services.Data<IAccessControllerProxyService>().GetOutputById(entity.OutputID));
            DialogView.FillOutputs(outputs);
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            // Filled after both look-ups so the entity's output and function can be selected; an
            // empty ListItem list is passed with it.
            DialogView.FillControls(entity, new List<ListItem>());
        }

        /// <summary>
        /// NetworkID and ID are left as loaded; only the output and its function, priority,
        /// triggering and signal settings change.
        /// </summary>
        protected override void ReadControls(NetworkOutput modified)
        {
            modified.OutputID = DialogView.OutputID;
            modified.FunctionCode = DialogView.FunctionCode;
            modified.Priority = DialogView.Priority;
            modified.TriggeringMode = DialogView.TriggeringMode;
            modified.OutputTimer = DialogView.OutputTimmer;
            modified.OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit;
            modified.SignalType = DialogView.SignalType;
            modified.SwitchingFrequency = DialogView.SwitchingFrequency;
            modified.Pattern = DialogView.Pattern;
            modified.NumberOfCycles = DialogView.NumberOfCycles;
        }

        /// <summary>
        /// Created directly with null run parameters, not through PresenterManager.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new NetworkOutputOptimisticConcurrencyViewPresenter(Services, null);

        /// <summary>
        /// clientWins is passed through unchanged to the network service.
        /// </summary>
        protected override void UpdateEntity(NetworkOutput original, NetworkOutput modified, bool clientWins) => Networks.UpdateNetworkOutput(original, modified, clientWins);

        /// <summary>
        /// Empty handlers: no field change in this dialog updates another field.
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
