namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemInputState
    {
        public static object Activity { get; set; }

        public static object Alarm { get; set; }

        public static Input AlarmInput { get; set; }

        public static object AlarmMemory { get; set; }

        public static bool AutomaticControlDisabled { get; set; }

        public static object Block { get; set; }

        public static object Cutoff { get; set; }

        public static bool Disabled { get; set; }

        public static object Failure { get; set; }

        public static object Fault { get; set; }

        public static object I { get; set; }

        public static object Masked { get; set; }

        public static object MaskedMemory { get; set; }

        public static object Protection { get; set; }

        public static object Tamper { get; set; }

        public static object TamperAlarm { get; set; }

        public static object TamperMemory { get; set; }

        public static object Violation { get; set; }

        public static object Warning { get; set; }
    }
}
