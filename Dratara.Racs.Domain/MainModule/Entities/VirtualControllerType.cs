/*
 * Numbers each kind of virtual controller and terminal. Controller members are single powers of
 * two, from 8 up to 524288, and terminal members take 16 to 26.
 * VirtualControllerTypes.IsFireProtectionSystem casts a stored type to this enum and matches its
 * six fire protection controller members, so changing one of those numbers changes which types it
 * accepts.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Virtual controllers and terminals by kind; the controllers have the numbers of
    /// VirtualControllerTypes.
    /// </summary>
    public enum VirtualControllerType
    {
        EsserFireProtectionSystemVirtualController = 65536,

        /// <summary>
        /// 16 is also OTIS_VIRTUAL_CONTROLLER in VirtualControllerTypes, so a controller type of
        /// 16, cast here, carries this terminal's name.
        /// </summary>
        EsserFireProtectionSystemVirtualTerminal = 16,

        GalaxyAlarmSystemVirtutalTerminal = 17,

        GalaxyVirtualController = 32,

        IntegraAlarmSystemVirtualTerminal = 18,

        IntegraVirtualController = 8,

        IxdalinFireProtectionSystemVirtualController = 4096,

        IxdalinFireProtectionSystemVirtualTerminal = 19,

        KeyDepositoryVrtualTerminal = 20,

        Polon4000FireProtectionSystemVirtualController = 524288,

        Polon4000UiFireProtectionSystemVirtualTerminal = 22,

        Polon6000FireProtectionSystemVirtualController = 262144,

        Polon6000FireProtectionSystemVirtualTerminal = 24,

        SchrackFireProtectionSystemVirtualController = 131072,

        SchrackFireProtectionSystemVirtualTerminal = 25,

        SiemensFireProtectionSystemVirtualController = 8192,

        SiemensFireProtectionSystemVirtualTerminal = 26,
    }
}
