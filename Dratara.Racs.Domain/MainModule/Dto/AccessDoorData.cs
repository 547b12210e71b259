/*
 * Describes an access door, naming its controller, group and door-mode schedule by string. It
 * holds four assignment collections, null until set, of the plain data types that the mappers'
 * door overloads accept.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessDoorData : IObjectWithAssignedObjects
    {
        public string AccessControllerName { get; set; }

        public ICollection<AssignedControlCommandData> ControlCommands { get; set; }

        public string DoorModeScheduleName { get; set; }

        public ICollection<AssignedFunctionKeyData> FunctionKeys { get; set; }

        public string GroupName { get; set; }

        public ICollection<AssignedInputData> Inputs { get; set; }

        public string Name { get; set; }

        public ICollection<AssignedOutputData> Outputs { get; set; }
    }
}
