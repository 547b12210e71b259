using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule
{
    /// <summary>
    /// System object codes under the names some presenters ask images and node codes with (the same
    /// numbers as RacsSystemObjectCodes).
    /// </summary>
    public enum SystemObjectCode : short
    {
        AccessZone = (short)RacsSystemObjectCodes.AccessZone,
        AccessPoint = (short)RacsSystemObjectCodes.AccessPoint,
        Input = (short)RacsSystemObjectCodes.Input,
        Output = (short)RacsSystemObjectCodes.Output,
        FunctionKey = (short)RacsSystemObjectCodes.FunctionKey,
        ControlCommand = (short)RacsSystemObjectCodes.ControlCommand,
        ZONE = (short)RacsSystemObjectCodes.AccessZone,
        ACCESS_POINT_SHORTCUT = (short)RacsSystemObjectCodes.AccessPointShortcut,
        POWER_SUPPLY_ACCESS_POINTS_ASSIGN_VIEW = (short)RacsSystemObjectCodes.PowerSupplyAccessPointsAssignView,
    }
}
