using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessZoneData
    {
        public string AccessControllerName { get; set; }

        public ICollection<ControlCommand> ControlCommands { get; set; }

        public ICollection<object> FunctionKeys { get; set; }

        public ICollection<object> Inputs { get; set; }

        public string Name { get; set; }

        public string OccupancyResetScheduleName { get; set; }

        public ICollection<object> Outputs { get; set; }

        public string PassbackResetScheduleName { get; set; }
    }
}
