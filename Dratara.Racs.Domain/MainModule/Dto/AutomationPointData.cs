/*
 * An imported automation point: its controller, group and schedule by name, its assigned control
 * commands, function keys, inputs and outputs, and the event settings for switching on and off.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AutomationPointData : IObjectWithAssignedWithParameterObjects
    {
        public string AccessControllerName { get; set; }

        public ICollection<AssignedControlCommandWithParameterData> ControlCommands { get; set; }

        public ICollection<AssignedFunctionKeyWithParameterData> FunctionKeys { get; set; }

        public string GroupName { get; set; }

        public ICollection<AssignedInputWithParameterData> Inputs { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Outputs carry no parameter, unlike the other assigned lists; the automation point
        /// overloads of AssignedOutputDataMapper take this type.
        /// </summary>
        public ICollection<AssignedOutputData> Outputs { get; set; }

        /// <summary>
        /// Each switch direction has one flag and one event code, defined below.
        /// </summary>
        public bool RegisterEventOnSwitchedOff { get; set; }

        public bool RegisterEventOnSwitchedOn { get; set; }

        public string ScheduleName { get; set; }

        public int SwitchedOffEventCode { get; set; }

        public int SwitchedOnEventCode { get; set; }
    }
}
