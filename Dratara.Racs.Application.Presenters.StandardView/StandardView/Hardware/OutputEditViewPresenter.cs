/*
 * Runs the edit dialog of one output. The base class loads the output through GetEntity, and
 * FillControls fills the schedule lists, the device-object choices and the current values.
 * ReadControls copies the dialog back into the entity, and UpdateEntity sends the original and the
 * modified version to the server. The base class gets its concurrency dialog from
 * CreateOptimisticConcurrencyViewPresenter. OnDeviceObjectChanged keeps the device-object panel in
 * step with the selected device object, both right after filling and as a view event.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a controller's output: its device object (one of the controller's free
    /// outputs), its activity and reset schedules and its function limit.
    /// </summary>
    [ViewPresenter]
    public class OutputEditViewPresenter : EntityEditViewPresenter<IOutputEditView, Output>, IOutputEditViewPresenter, IOutputEditViewEvents
    {
        public OutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        /// <summary>
        /// Each read builds a new ControllerObjectLists over the current server proxy, so nothing
        /// is kept between calls. FillControls reads it once into a local so that one instance
        /// serves all its lookups.
        /// </summary>
        private ControllerObjectLists Lists
        {
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override Output GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetOutputById(id);
        }

        protected override void FillControls(Output output)
        {
            var lists = Lists;
            // One schedule list feeds both the activity and the reset schedule choices.
            var schedules = lists.GetSchedules();
            DialogView.FillActivitySchedules(schedules);
            DialogView.FillResetSchedules(schedules);
            // The controller ID, the kind Out and the output's current device object ID are
            // passed, so the list can offer the output's own device object besides the free ones.
            DialogView.FillControls(output, lists.GetAvailableDeviceObjects(output.AccessControllerID, DeviceObjectKind.Out, output.DeviceObjectID));
            // Called after the values are set, so the device-object panel matches the device
            // object just selected in the dialog.
            OnDeviceObjectChanged();
        }

        protected override void ReadControls(Output output)
        {
            ReadOutput(DialogView.OutputName, DialogView.DeviceObjectID, DialogView.ActivityScheduleID, DialogView.ResetScheduleID,
                DialogView.Multifunction, DialogView.FunctionLimit, DialogView.Description, output);
        }

        /// <summary>Copies the values of an output dialog (add or edit) into the output.</summary>
        internal static void ReadOutput(string name, int? deviceObjectId, int? activityScheduleId, int? resetScheduleId, bool multifunction,
            int functionLimit, string description, Output output)
        {
            // Every field is assigned as read, nulls included, so clearing a device object or
            // schedule in the dialog clears it on the output.
            output.Name = name;
            output.DeviceObjectID = deviceObjectId;
            output.ActivityScheduleID = activityScheduleId;
            output.ResetScheduleID = resetScheduleId;
            output.IsMultifunction = multifunction;
            output.FunctionLimit = functionLimit;
            output.Description = description;
        }

        protected override void UpdateEntity(Output original, Output modified, bool clientWins)
        {
            // Both versions are sent, which the optimistic concurrency check needs. clientWins is
            // forwarded unchanged.
            GetProxyService<IAccessControllerProxyService>().UpdateOutput(original, modified, clientWins);
        }

        protected override bool CloseAfterOverwrite
        {
            // True: once the operator overwrites in the concurrency dialog, this edit dialog
            // closes as well.
            get { return true; }
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The concurrency dialog gets the same services and run parameters as this dialog.
            return new OutputOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }

        /// <summary>Shows what the chosen device object is and where it stands.</summary>
        public void OnDeviceObjectChanged()
        {
            // The device object is looked up from the current selection in the dialog. A null
            // result clears the panel instead of showing stale data.
            var deviceObject = Lists.GetDeviceObject(DialogView.DeviceObjectID);
            if (deviceObject == null)
            {
                DialogView.ClearDeviceObjectInformation();
            }
            else
            {
                DialogView.FillDeviceObjectInformation(deviceObject);
            }
        }
    }
}
