/*
 * Contract for the form that creates an input. FillControls supplies the available device objects.
 * The other fill methods supply schedules, access points, keypad shortcut values, and the events
 * for switching on and switching off. SetDefaultValues and SetName seed the form, and the entered
 * data is read back through getter-only properties.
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
    public interface IInputAddView : IAddView,
                                     IInputAddViewLocalizableElements
    {
        // references
        IInputAddViewEvents EventsHandler { get; set; }        
        // methods
        void FillControls(IList<DeviceObject> availableDeviceObjects);        
        /// <summary>
        /// Seeds the form from an Input instance before the user edits it.
        /// </summary>
        void SetDefaultValues(Input input);
        void SetName(string name);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);        
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        void FillSwitchedOnEvents(IList<Event> events);
        void FillSwitchedOffEvents(IList<Event> events);
        // properties
        string InputName { get; }       
        /// <summary>
        /// These IDs are nullable, as are both event codes, so callers must handle a missing device
        /// object, schedule or owning point.
        /// </summary>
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
        
        // methods
        void ClearDeviceObjectInformation();
        /// <summary>
        /// Pairs with ClearDeviceObjectInformation: one fills the device object information area
        /// from a DeviceObject, the other empties it.
        /// </summary>
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }
}
