using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule
{
    /// <summary>
    /// System object codes of the objects that own outputs, under the name the output functions list switches on (the
    /// same numbers as RacsSystemObjectCodes).
    /// </summary>
    public enum ObjectType : short
    {
        AccessPoint = (short)RacsSystemObjectCodes.AccessPoint,
        AccessDoor = (short)RacsSystemObjectCodes.AccessDoor,
        AutomationPoint = (short)RacsSystemObjectCodes.AutomationPoint,
        AccessZone = (short)RacsSystemObjectCodes.AccessZone,
        AlarmZone = (short)RacsSystemObjectCodes.AlarmZone,
        PowerSupply = (short)RacsSystemObjectCodes.PowerSupply,
        MainBoard = (short)RacsSystemObjectCodes.MainBoard,
    }
}
