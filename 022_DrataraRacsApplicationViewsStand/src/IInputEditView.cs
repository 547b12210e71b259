/*
 * Contract for the form that edits an existing input. FillControls loads the Input together with
 * the device objects it may be linked to. Further fill methods supply schedules, points, keypad
 * shortcut values and event lists, and the edited values are read back through getter-only
 * properties.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputEditView : IEditView,
                                      IInputEditViewLocalizableElements
    {        
        IInputEditViewEvents EventsHandler { get; set; }       

        /// <summary>
        /// The add form takes the device object list alone, but this method receives the Input and
        /// the list in one call.
        /// </summary>
        void FillControls(Input input, IList<DeviceObject> availableDeviceObjects);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        void FillSwitchedOnEvents(IList<Event> events);
        void FillSwitchedOffEvents(IList<Event> events);
        void SetName(string name);

        /// <summary>
        /// The device object, schedule and owner IDs are nullable, as are both event codes, so
        /// callers must handle null for each.
        /// </summary>
        string InputName { get; }        
        int? DeviceObjectID { get; }
        int? ScheduleID { get; }
        int? BelongsToID { get; }
        bool Multifunction { get; }
        int FunctionLimit { get; }
        string LcdMessage { get; }
        short KeypadShortcut { get; }        
        string Description { get; }        
        bool RegisterEventOnSwitchedOn { get; }
        int? SwitchedOnEventCode { get; }
        bool RegisterEventOnSwitchedOff { get; }
        int? SwitchedOffEventCode { get; }

        /// <summary>
        /// These clear or fill the device object information area.
        /// </summary>
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);

    }
}
