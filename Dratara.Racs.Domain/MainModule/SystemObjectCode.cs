using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule
{
    /// <summary>
    /// The system object codes under the names the zone and power supply nodes use (the numbers of
    /// RacsSystemObjectCodes; the power supply's access points assignment, which has none there, is
    /// numbered on from the codes the application gives such kinds).
    /// </summary>
    public enum SystemObjectCode : short
    {
        AccessPoint = (short)RacsSystemObjectCodes.AccessPoint,
        ACCESS_POINT_SHORTCUT = (short)RacsSystemObjectCodes.AccessPointShortcut,
        AccessZone = (short)RacsSystemObjectCodes.AccessZone,
        ZONE = AccessZone,
        ControlCommand = (short)RacsSystemObjectCodes.ControlCommand,
        FunctionKey = (short)RacsSystemObjectCodes.FunctionKey,
        Input = (short)RacsSystemObjectCodes.Input,
        Output = (short)RacsSystemObjectCodes.Output,
        POWER_SUPPLY_ACCESS_POINTS_ASSIGN_VIEW = 3533
    }
}
