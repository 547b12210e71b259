using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The localized names of the states an alarm system input is in (AlarmSystemInputState flags), from
    /// AlarmSystemInputStateExtension.resx.
    /// </summary>
    public static class AlarmSystemInputStateExtension
    {
        private static global::System.Resources.ResourceManager resourceMan;

        // The state of each bit, from the lowest (their aliases left aside).
        private static readonly string[] Names =
        {
            "Violation", "Tamper", "Alarm", "TamperAlarm", "AlarmMemory", "TamperMemory", "Block", "Disabled", "Masked",
            "MaskedMemory", "Fault", "Failure", "Protection", "AutomaticControlDisabled", "Warning"
        };

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Entities.AlarmSystemInputStateExtension", typeof(AlarmSystemInputStateExtension).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>The names of the states set in the flags, in the order of their values, joined by commas.</summary>
        public static string GetLocalizedAlarmSystemInputStatesFlag(int states)
        {
            var names = new List<string>();
            for (var bit = 0; bit < Names.Length; bit++)
            {
                if ((states & (1 << bit)) != 0)
                    names.Add(ResourceManager.GetString(Names[bit], Culture));
            }
            return string.Join(", ", names);
        }
    }
}
