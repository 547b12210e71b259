/*
 * Plain data for one discovered terminal row: its MAC address, firmware, fixed position and
 * comment, and whether the configuration already has it.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DepositorVirtualTerminalDiscoveryViewData
    {
        public bool AlreadyExistInConfiguration { get; set; }

        public string Comment { get; set; }

        public string FirmwareVersion { get; set; }

        public short FixedPosition { get; set; }

        public string MacAddress { get; set; }
    }
}
