using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes under the names some presenters ask images and node codes with (the same
    /// numbers as RacsSystemObjectCodes; a zone's folder of inputs, outputs, function keys or control
    /// commands has the picture of the objects it holds).
    /// </summary>
    public enum SystemObjectCode : short
    {
        AccessPoint = (short)RacsSystemObjectCodes.AccessPoint,
        AlarmZone = (short)RacsSystemObjectCodes.AlarmZone,
        AlarmZoneInputPlural = (short)RacsSystemObjectCodes.Input,
        AlarmZoneOutputPlural = (short)RacsSystemObjectCodes.Output,
        AlarmZoneFunctionKeyPlural = (short)RacsSystemObjectCodes.FunctionKey,
        AlarmZoneControlCommandPlural = (short)RacsSystemObjectCodes.ControlCommand,
        DirectoryServiceVirtualTerminal = (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal,
        Person = (short)RacsSystemObjectCodes.AccessUserPerson,
    }
}
