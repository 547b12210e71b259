using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessZoneData
    {
        public string AccessControllerName { get; set; }

        public ICollection<ControlCommand> ControlCommands { get; set; }

        public ICollection<AssignedFunctionKeyData> FunctionKeys { get; set; }

        public ICollection<AssignedInputData> Inputs { get; set; }

        public string Name { get; set; }

        public string OccupancyResetScheduleName { get; set; }

        public ICollection<AssignedOutputData> Outputs { get; set; }

        public string PassbackResetScheduleName { get; set; }
    }
}
