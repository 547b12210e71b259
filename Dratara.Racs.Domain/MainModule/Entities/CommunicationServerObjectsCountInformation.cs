/*
 * Plain counters with no logic: each starts at 0, and nothing here keeps them in step with stored
 * objects or with one another.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How many objects of each kind a communication server holds.
    /// </summary>
    public class CommunicationServerObjectsCountInformation
    {
        public int AssetReturnControlZonesCount { get; set; }

        public int CompositeCommandsCount { get; set; }

        public int FingerprintDevicesCount { get; set; }

        public int GlobalAccessZoneCount { get; set; }

        public int NetworksCount { get; set; }

        public int PerimeterZonesCount { get; set; }

        public int VirtualControllerServerCount { get; set; }

        public int VisitZonesCount { get; set; }
    }
}
