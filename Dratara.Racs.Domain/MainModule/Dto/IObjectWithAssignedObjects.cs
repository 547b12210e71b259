using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Imported data of an object with inputs, function keys and control commands assigned to it
    /// by name and function (doors, access and alarm zones).
    /// </summary>
    public interface IObjectWithAssignedObjects
    {
        ICollection<AssignedInputData> Inputs { get; }

        ICollection<AssignedFunctionKeyData> FunctionKeys { get; }

        ICollection<AssignedControlCommandData> ControlCommands { get; }
    }
}
