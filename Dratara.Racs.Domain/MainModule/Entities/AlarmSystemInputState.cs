namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemInputState
    {
        public static object Activity { get; set; }

        public static AlarmSystemInputState Alarm { get; set; }

        public static Input AlarmInput { get; set; }

        public static AlarmSystemInputState AlarmMemory { get; set; }

        public static bool AutomaticControlDisabled { get; set; }

        public static AlarmSystemInputState Block { get; set; }

        public static object Cutoff { get; set; }

        public static bool Disabled { get; set; }

        public static object Failure { get; set; }

        public static AlarmSystemInputState Fault { get; set; }

        public static object I { get; set; }

        public static object Masked { get; set; }

        public static object MaskedMemory { get; set; }

        public static object Protection { get; set; }

        public static AlarmSystemInputState Tamper { get; set; }

        public static AlarmSystemInputState TamperAlarm { get; set; }

        public static AlarmSystemInputState TamperMemory { get; set; }

        public static AlarmSystemInputState Violation { get; set; }

        public static object Warning { get; set; }
    }
}
