/*
 * Drives the add dialog for a controller output. It fills the schedule lists and the free device
 * objects, builds an Output from the dialog fields for validation and for the insert, and tracks
 * the chosen device object. Validate and AddDataToDatasource each build their own Output from the
 * current fields. The insert goes through the access-controller proxy service under the controller
 * id from the add parameters.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of an output of the controller AddViewParameters.Id. Choosing a device object
    /// names the output after it while the operator gave it no name.
    /// </summary>
    [ViewPresenter]
    public class OutputAddViewPresenter : AddViewPresenter<IOutputAddView>, IOutputAddViewPresenter, IOutputAddViewEvents
    {
        public OutputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        private int AccessControllerId
        {
            // Is 0 when the dialog was opened without add parameters.
            get { return AddViewParameters?.Id ?? 0; }
        }

        private ControllerObjectLists Lists
        {
            // Creates a new ControllerObjectLists on every read, so FillView keeps one in a local
            // variable for its calls.
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override bool FillView()
        {
            try
            {
                var lists = Lists;
                var schedules = lists.GetSchedules();
                DialogView.FillActivitySchedules(schedules);
                // One schedule list feeds both the activity and the reset pickers.
                DialogView.FillResetSchedules(schedules);
                // Only available objects of the output kind on this controller are offered.
                DialogView.FillControls(lists.GetAvailableDeviceObjects(AccessControllerId, DeviceObjectKind.Out, null));
                // A new output starts with a function limit of 1.
                DialogView.SetDefaultValues(new Output { FunctionLimit = 1 });
                return true;
            }
            catch (Exception exception)
            {
                // A false return reports the failure to the base dialog, and the exception is kept
                // in LastException.
                LastException = exception;
                return false;
            }
        }

        private Output GetOutput()
        {
            var output = new Output { AccessControllerID = AccessControllerId };
            // Field reading is shared with the edit dialog through its static ReadOutput, which
            // fills the output passed last.
            OutputEditViewPresenter.ReadOutput(DialogView.OutputName, DialogView.DeviceObjectID, DialogView.ActivityScheduleID,
                DialogView.ResetScheduleID, DialogView.Multifunction, DialogView.FunctionLimit, DialogView.Description, output);
            return output;
        }

        protected override ValidationResult Validate()
        {
            return GetOutput().GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            // The out value must be set before the try, so on failure the caller gets 0 together
            // with Error.
            addedRowId = 0;
            try
            {
                addedRowId = Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().InsertOutput(AccessControllerId, GetOutput());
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

        public void OnDeviceObjectChanged()
        {
            // Looks up the object through a fresh Lists instance. If there is no device object,
            // the information panel is cleared and the name is left as it is.
            var deviceObject = Lists.GetDeviceObject(DialogView.DeviceObjectID);
            if (deviceObject == null)
            {
                DialogView.ClearDeviceObjectInformation();
                return;
            }
            DialogView.FillDeviceObjectInformation(deviceObject);
            // Only a blank name is replaced, so a name the operator typed survives a later change
            // of device object.
            if (string.IsNullOrEmpty(DialogView.OutputName))
            {
                DialogView.SetName(deviceObject.DisplayName);
            }
        }
    }
}
