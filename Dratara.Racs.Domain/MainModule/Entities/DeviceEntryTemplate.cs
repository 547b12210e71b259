namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DeviceEntryTemplate
    {
        public string DeviceName { get; set; }

        public string DoorAlarmOutput { get; set; }

        public string DoorBellOutputs { get; set; }

        public string DoorContactInputs { get; set; }

        public string DoorExitInputs { get; set; }

        public string DoorLockOutputs { get; set; }
    }
}
