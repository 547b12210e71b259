/*
 * Runs the dialog that adds a feeder to a POS terminal, using the feeder edit presenter's helpers
 * for the choice lists and the display names. FillView loads the products, the inputs and outputs
 * of the terminal's device, and the order keys the other feeders use. Validate and
 * AddDataToDatasource each rebuild the feeder from the dialog's current values. A failure in
 * loading or inserting is kept in LastException and returned as false or Error.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The add dialog of a feeder of the POS terminal AddViewParameters.Id.</summary>
    [ViewPresenter]
    public class FeederAddViewPresenter : AddViewPresenter<IFeederAddView>, IFeederAddViewPresenter, IFeederAddViewEvents
    {
        public FeederAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectCodes.Feeder;

        private int PosTerminalId
        {
            // This is 0 when the dialog was opened without add parameters.
            get { return AddViewParameters?.Id ?? 0; }
        }

        private IPosTerminalProxyService PosTerminals
        {
            // Resolved through the server proxy on each access.
            get { return Services.GetService<IServerProxy>().GetService<IPosTerminalProxyService>(); }
        }

        protected override bool FillView()
        {
            try
            {
                var serverProxy = Services.GetService<IServerProxy>();
                // A missing terminal, or one without a device, leaves the input and output lists
                // empty.
                var posTerminal = PosTerminals.GetById(PosTerminalId);
                DialogView.FillProducts(serverProxy.GetService<IProductProxyService>().GetAll());
                DialogView.FillInputs(FeederEditViewPresenter.GetDeviceObjects(serverProxy, posTerminal, DeviceObjectKind.In));
                DialogView.FillOutputs(FeederEditViewPresenter.GetDeviceObjects(serverProxy, posTerminal, DeviceObjectKind.Out));
                // With feeder ID 0, only a feeder whose ID is 0 is left out, so the keys of the
                // terminal's other feeders are all reported as used.
                DialogView.FillFunctionKeyCodes(FeederEditViewPresenter.GetUsedFunctionKeys(PosTerminals, PosTerminalId, 0));
                // Only the terminal is preset in the defaults.
                DialogView.SetDefaultValues(new Feeder { PosTerminalID = PosTerminalId });
                return true;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return false;
            }
        }

        private Feeder GetFeeder()
        {
            // Built fresh on each call from the dialog, so validation and insertion see the values
            // as they are at that moment.
            return new Feeder
            {
                PosTerminalID = PosTerminalId,
                Name = DialogView.FeederName,
                ProductID = DialogView.ProductID,
                OrderInputID = DialogView.OrderInputID,
                OrderFunctionKey = DialogView.OrderFunctionKey,
                ReleaseOutputID = DialogView.ReleaseOutputID,
                FailureInputID = DialogView.FailureInputID,
                ReadyInputID = DialogView.ReadyInputID,
                Description = DialogView.Description
            };
        }

        protected override ValidationResult Validate()
        {
            return GetFeeder().GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            addedRowId = 0;
            try
            {
                var feeder = GetFeeder();
                // The display names are filled before the insert, so the new row shows the
                // product, line and key names.
                FeederEditViewPresenter.Describe(Services.GetService<IServerProxy>(), feeder);
                // The proxy returns the new feeder's ID, and addedRowId stays 0 if anything above
                // throws.
                addedRowId = PosTerminals.InsertFeeder(PosTerminalId, feeder);
                return AddViewDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return AddViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
