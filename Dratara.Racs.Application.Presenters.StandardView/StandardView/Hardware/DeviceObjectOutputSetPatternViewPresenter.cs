/*
 * Collects the pattern and priority for one output and writes nothing to the datasource. FillView
 * reads the device object by EditedRowId and shows its ID and name; when the object is not found
 * it returns false. UpdateDataInDatasource only builds DebugAssignedOutput from the view's pattern
 * and priority. DeviceObjectListViewPresenter reads that property in the dialog's callback and
 * sends it to the controller.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Configurations.SystemObjects;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Asks for the pattern and priority the output (the device object EditViewParameters.Id) is to be set to; OK keeps
    /// them in DebugAssignedOutput, which the caller sends to the output's controller.
    /// </summary>
    [ViewPresenter]
    public class DeviceObjectOutputSetPatternViewPresenter : EditViewPresenter<IDeviceObjectOutputSetPatternView>, IDeviceObjectOutputSetPatternViewPresenter,
        IDeviceObjectOutputSetPatternViewEvents
    {
        public DeviceObjectOutputSetPatternViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemEnumerator.Id.OId.DeviceObject;

        /// <summary>
        /// Set only in UpdateDataInDatasource, so it stays null when OK never runs.
        /// </summary>
        public DebugAssignedOutput DebugAssignedOutput { get; private set; }

        protected override bool FillView()
        {
            var deviceObject = Services.GetService<IServerProxy>().GetService<IDeviceService>().GetDeviceObjectById(EditedRowId);
            if (deviceObject == null)
            {
                return false;
            }
            // The display name is shown when set; an output without one shows its ObjectName.
            DialogView.SetOutputName(deviceObject.ID, deviceObject.DisplayName ?? deviceObject.ObjectName);
            return true;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            DebugAssignedOutput = new DebugAssignedOutput(DialogView.Pattern, DialogView.Priority);
            // Success is returned without any service call; the output changes only when the
            // caller sends the command.
            return EditViewDialogResult.Success;
        }

        public void OnTestCommand()
        {
        }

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

        public void OnModulationParameterChanged()
        {
        }
    }
}
