using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class PowerSupplyData
    {
        public string AccessControllerName { get; set; }

        public ICollection<AssignedControlCommandWithParameterData> ControlCommands { get; set; }

        public string DeviceObjectUniqueName { get; set; }

        public string DeviceSignature { get; set; }

        public ICollection<FunctionKey> FunctionKeys { get; set; }

        public ICollection<Input> Inputs { get; set; }

        public string Name { get; set; }

        public ICollection<Output> Outputs { get; set; }
    }
}
