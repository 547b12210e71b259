using System;

namespace Dratara.Racs.Domain.MainModule.Helpers
{
    /// <summary>
    /// An event shown to the operator as an alert: its event and time, its severity (0 low to 3 critical),
    /// whether it must be confirmed and is, its access point and whether a camera shows its place.
    /// </summary>
    public class Alert
    {
        public int ID { get; set; }

        public string EventName { get; set; }

        public DateTime LoggedOn { get; set; }

        public byte Severity { get; set; }

        public bool RequiresConfirmation { get; set; }

        public bool Confirmed { get; set; }

        public bool IsCctvPreviewAvailable { get; set; }

        public int? AccessPointID { get; set; }
    }
}
