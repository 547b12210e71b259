using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Imported data of an object whose assigned inputs, function keys and control commands carry
    /// a parameter too (access points, automation points, main boards, power supplies).
    /// </summary>
    public interface IObjectWithAssignedWithParameterObjects
    {
        ICollection<AssignedInputWithParameterData> Inputs { get; }

        ICollection<AssignedFunctionKeyWithParameterData> FunctionKeys { get; }

        ICollection<AssignedControlCommandWithParameterData> ControlCommands { get; }
    }
}
