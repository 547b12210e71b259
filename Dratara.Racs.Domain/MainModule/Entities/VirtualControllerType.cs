namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Virtual controllers and terminals by kind; the controllers have the numbers of
    /// VirtualControllerTypes.
    /// </summary>
    public static class VirtualControllerType
    {
        public const int EsserFireProtectionSystemVirtualController = 3;

        public const int EsserFireProtectionSystemVirtualTerminal = 16;

        public const int GalaxyAlarmSystemVirtutalTerminal = 17;

        public const int GalaxyVirtualController = 7;

        public const int IntegraAlarmSystemVirtualTerminal = 18;

        public const int IntegraVirtualController = 9;

        public const int IxdalinFireProtectionSystemVirtualController = 4;

        public const int IxdalinFireProtectionSystemVirtualTerminal = 19;

        public const int KeyDepositoryVrtualTerminal = 20;

        public const int Polon4000FireProtectionSystemVirtualController = 21;

        public const int Polon4000UiFireProtectionSystemVirtualTerminal = 22;

        public const int Polon6000FireProtectionSystemVirtualController = 23;

        public const int Polon6000FireProtectionSystemVirtualTerminal = 24;

        public const int SchrackFireProtectionSystemVirtualController = 5;

        public const int SchrackFireProtectionSystemVirtualTerminal = 25;

        public const int SiemensFireProtectionSystemVirtualController = 6;

        public const int SiemensFireProtectionSystemVirtualTerminal = 26;
    }
}
