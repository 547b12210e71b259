using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How a controller model is usually wired for an entry: the descriptions of the terminals,
    /// inputs and outputs an entry uses. A model with several entries lists one description per
    /// entry in each field, separated by "/".
    /// </summary>
    public class DeviceEntryTemplate
    {
        private static readonly string[] EntrySeparator = { "/" };

        public string DeviceName { get; set; }

        public string EntryTerminals { get; set; }

        public string ExitTerminals { get; set; }

        public string DoorAlarmOutput { get; set; }

        public string DoorBellOutputs { get; set; }

        public string DoorContactInputs { get; set; }

        public string DoorExitInputs { get; set; }

        public string DoorLockOutputs { get; set; }

        public string GetEntryTerminal(int entryIndex)
        {
            return ForEntry(EntryTerminals, entryIndex);
        }

        public string GetExitTerminal(int entryIndex)
        {
            return ForEntry(ExitTerminals, entryIndex);
        }

        public string GetDoorLockOutputs(int entryIndex)
        {
            return ForEntry(DoorLockOutputs, entryIndex);
        }

        public string GetDoorBellOutput(int entryIndex)
        {
            return ForEntry(DoorBellOutputs, entryIndex);
        }

        public string GetDoorContactInput(int entryIndex)
        {
            return ForEntry(DoorContactInputs, entryIndex);
        }

        public string GetDoorExitInput(int entryIndex)
        {
            return ForEntry(DoorExitInputs, entryIndex);
        }

        /// <summary>
        /// The description of the given entry in a field; empty when the field has none for it.
        /// </summary>
        private static string ForEntry(string field, int entryIndex)
        {
            var parts = (field ?? string.Empty).Split(EntrySeparator, StringSplitOptions.None);
            return entryIndex >= 0 && entryIndex < parts.Length ? parts[entryIndex] : string.Empty;
        }
    }
}
