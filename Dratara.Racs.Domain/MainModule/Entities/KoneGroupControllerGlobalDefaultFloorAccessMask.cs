namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A floor of an elevator group controller's default access mask: from which doors of the
    /// floor calls may start (source) and at which they may arrive (destination).
    /// </summary>
    public class KoneGroupControllerGlobalDefaultFloorAccessMask
    {
        public int FloorNumber { get; set; }

        public string FloorName { get; set; }

        public bool SourceFront { get; set; }

        public bool SourceRear { get; set; }

        public bool DestinationFront { get; set; }

        public bool DestinationRear { get; set; }
    }
}
