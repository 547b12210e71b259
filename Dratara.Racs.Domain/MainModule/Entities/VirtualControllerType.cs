namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Virtual controllers and terminals by kind; the controllers have the numbers of
    /// VirtualControllerTypes.
    /// </summary>
    public enum VirtualControllerType
    {
        EsserFireProtectionSystemVirtualController = 3,

        EsserFireProtectionSystemVirtualTerminal = 16,

        GalaxyAlarmSystemVirtutalTerminal = 17,

        GalaxyVirtualController = 7,

        IntegraAlarmSystemVirtualTerminal = 18,

        IntegraVirtualController = 9,

        IxdalinFireProtectionSystemVirtualController = 4,

        IxdalinFireProtectionSystemVirtualTerminal = 19,

        KeyDepositoryVrtualTerminal = 20,

        Polon4000FireProtectionSystemVirtualController = 21,

        Polon4000UiFireProtectionSystemVirtualTerminal = 22,

        Polon6000FireProtectionSystemVirtualController = 23,

        Polon6000FireProtectionSystemVirtualTerminal = 24,

        SchrackFireProtectionSystemVirtualController = 5,

        SchrackFireProtectionSystemVirtualTerminal = 25,

        SiemensFireProtectionSystemVirtualController = 6,

        SiemensFireProtectionSystemVirtualTerminal = 26,
    }
}
