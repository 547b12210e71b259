/*
 * OnLoaded loads the controller and closes with Error when it is missing. OnStartCommand fetches
 * the device list through AccessControllerCommands.Send and hands its text to StoreDevices. It
 * then writes the controller back with IsInitialized set. _result starts as Cancel and each Start
 * sets it to Success or Error. Both close commands and CanceledDialogResult report _result, so
 * every way of closing returns the last Start's outcome.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Initializes the access controller ControllerInitializationViewParameters.Id: Start reads the devices the controller
    /// found (running a new discovery, or its last one) through its network's communication server and stores those not
    /// stored yet under the controller, logging each, and stores the controller as initialized; Close ends with Success once
    /// that was done.
    /// </summary>
    [ViewPresenter]
    public class ControllerInitializationViewPresenter : BaseViewPresenter<IControllerInitializationView>, IControllerInitializationViewPresenter,
        IControllerInitializationViewEvents
    {
        private AccessController _accessController;
        /// <summary>
        /// Stays Cancel until a Start finishes, and every close path reports this value.
        /// </summary>
        private StandardDialogResult _result = StandardDialogResult.Cancel;

        public ControllerInitializationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1065, OnStartCommand, () => CommandState.Enabled);
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        private IControllerInitializationView InitializationView
        {
            get { return View as IControllerInitializationView; }
        }

        public override void OnLoaded()
        {
            // Missing parameters, or parameters of another type, give ID 0.
            _accessController = Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>()
                .GetById((ViewParameters as ControllerInitializationViewParameters)?.Id ?? 0);
            if (_accessController == null)
            {
                ViewLoader.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                // A missing controller closes the dialog straight after the message, with Error.
                CloseDialog(StandardDialogResult.Error);
                return;
            }
            InitializationView.FillControllerInfo(_accessController);
            ApplyCommandStatesToCommandSource();
        }

        public void OnStartCommand()
        {
            var view = InitializationView;
            view.ClearSynchronizationStatus();
            var option = view.InitializationOption;
            // Reading from a file stops before any communication and leaves _result unchanged.
            if (option == ControllerInitializationOption.ReadFromFile)
            {
                view.AppendErrorMessage("Reading the discovery data from a file is not available.");
                return;
            }
            view.ShowProgressAnimation();
            try
            {
                view.AppendInfoMessage("Reading the devices of the controller " + _accessController.Name + "...");
                // Assigned inside the lambda that Send runs, and read only when Send returned no
                // error.
                GetDevicesResult devices = null;
                // The Discovery option passes one mode code to GetDevices, and the other non-file
                // option passes the other code.
                var error = AccessControllerCommands.Send(Services.GetService<IServerProxy>(), CurrentSessionToken, _accessController,
                    adapter => devices = adapter.GetDevices(_accessController.AddressWithPort, _accessController.CommunicationKey,
                        option == ControllerInitializationOption.Discovery ? "D" : "T"));
                if (error != null)
                {
                    view.AppendErrorMessage(error, true);
                    _result = StandardDialogResult.Error;
                    // This return still runs the finally block, so the animation is hidden.
                    return;
                }
                var stored = StoreDevices(devices.Content);
                // The clone carries the new state, so Update receives both the old and the new
                // version. The field is replaced only after Update returns, so a failing Update
                // leaves it unchanged.
                var initialized = _accessController.Clone();
                initialized.IsInitialized = true;
                Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().Update(_accessController, initialized, false);
                _accessController = initialized;
                view.ShowProgress(100);
                view.AppendSuccessMessage("The controller is initialized: " + stored + " new devices stored.", true);
                _result = StandardDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                // Any failure, including one from StoreDevices or Update, is shown with its
                // message and sets Error.
                view.AppendErrorMessage(exception.Message, true);
                _result = StandardDialogResult.Error;
            }
            finally
            {
                view.HideProgressAnimation();
            }
        }

        /// <summary>Stores the devices of the list ("internal address, tab, name" a line) the controller has none at; returns how many.</summary>
        private int StoreDevices(string deviceList)
        {
            var devices = Services.GetService<IServerProxy>().GetService<IDeviceService>();
            // The controller's existing addresses are read once, and the list grows as devices are
            // inserted.
            var known = devices.GetByAccessControllerId(_accessController.ID).Select(device => device.InternalAddress).ToList();
            var stored = 0;
            // Empty lines are dropped. For example, 12, tab, Door A, newline, 13 yields device 12
            // named Door A and device 13 named 13.
            foreach (var fields in (deviceList ?? string.Empty).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split('\t')))
            {
                // A non-numeric address throws, and the exception reaches OnStartCommand's catch.
                // Devices inserted before it stay stored, and the controller is not marked
                // initialized.
                var internalAddress = int.Parse(fields[0]);
                var name = fields.Length > 1 ? fields[1] : fields[0];
                if (known.Contains(internalAddress))
                {
                    // A known device is only logged, not counted.
                    InitializationView.AppendInfoMessage(name);
                    continue;
                }
                devices.Insert(new Device { Name = name, DisplayName = name, AccessControllerID = _accessController.ID, InternalAddress = internalAddress });
                // Adding the address here stops an address repeated in the list from being
                // inserted twice.
                known.Add(internalAddress);
                InitializationView.AppendNewMessage(name);
                stored++;
            }
            return stored;
        }

        public void OnOkCommand()
        {
            // OK only closes, with the same result as Cancel.
            OnCancelCommand();
        }

        public void OnCancelCommand()
        {
            CloseDialog(_result);
        }

        protected override object CanceledDialogResult
        {
            // Closing the window any other way also reports the last Start's result.
            get { return _result; }
        }
    }
}
