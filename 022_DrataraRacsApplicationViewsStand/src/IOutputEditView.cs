using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView

{
    /// <summary>
    /// A common interface for all views used to edit an existing Output.  Includes all localized strings.
    /// </summary>
    public interface IOutputEditView : IEditView, IOutputEditViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IOutputEditViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        IOutputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Loads the output being edited together with the device objects it may be bound to, so
        /// the device object picker has its choices when the current binding is shown.
        /// </summary>
        void FillControls(Domain.MainModule.Entities.Output output, IList<DeviceObject> availableDeviceObjects);

        /// <summary>
        /// Fills the activity schedule picker; ActivityScheduleID is chosen from these entries.
        /// </summary>
        void FillActivitySchedules(IList<Schedule> schedules);

        /// <summary>
        /// Fills the reset schedule picker; ResetScheduleID is chosen from these entries.
        /// </summary>
        void FillResetSchedules(IList<Schedule> schedules);

        void SetName(string name);

        string OutputName { get; }
        /// <summary>
        /// Null when no device object is selected, for example after the picker's clear button is
        /// used.
        /// </summary>
        int? DeviceObjectID { get; }
        /// <summary>
        /// Null when no activity schedule is selected.
        /// </summary>
        int? ActivityScheduleID { get; }
        /// <summary>
        /// Null when no reset schedule is selected.
        /// </summary>
        int? ResetScheduleID { get; }
        bool Multifunction { get; }
        int FunctionLimit { get; }
        string Description { get; }

        /// <summary>
        /// Blanks the device object details group; called when the selection becomes empty.
        /// </summary>
        void ClearDeviceObjectInformation();

        /// <summary>
        /// Shows the details of the given device object in the device object group.
        /// </summary>
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }
}
