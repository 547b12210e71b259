/*
 * Describes an access zone, naming its controller and its occupancy-reset and passback-reset
 * schedules by string. It holds the same four assignment collections as the door and alarm-zone
 * types, each null until set.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessZoneData : IObjectWithAssignedObjects
    {
        public string AccessControllerName { get; set; }

        public ICollection<AssignedControlCommandData> ControlCommands { get; set; }

        public ICollection<AssignedFunctionKeyData> FunctionKeys { get; set; }

        public ICollection<AssignedInputData> Inputs { get; set; }

        public string Name { get; set; }

        public string OccupancyResetScheduleName { get; set; }

        public ICollection<AssignedOutputData> Outputs { get; set; }

        public string PassbackResetScheduleName { get; set; }
    }
}
