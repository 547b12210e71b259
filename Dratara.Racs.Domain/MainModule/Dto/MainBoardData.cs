/*
 * Imported main board with its controller name and its assigned inputs, function keys, control
 * commands and outputs, each carrying a parameter.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class MainBoardData : IObjectWithAssignedWithParameterObjects
    {
        public string AccessControllerName { get; set; }

        public ICollection<AssignedControlCommandWithParameterData> ControlCommands { get; set; }

        public ICollection<AssignedFunctionKeyWithParameterData> FunctionKeys { get; set; }

        public ICollection<AssignedInputWithParameterData> Inputs { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Outputs is not part of IObjectWithAssignedWithParameterObjects, so code working through
        /// that interface sees only the other three lists.
        /// </summary>
        public ICollection<AssignedOutputWithParameterData> Outputs { get; set; }
    }
}
