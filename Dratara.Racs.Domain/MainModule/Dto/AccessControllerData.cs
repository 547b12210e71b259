/*
 * Pairs a controller's Name and NetworkName with its capabilities, which start null.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessControllerData
    {
        public AccessControllerCapabilitiesData Capabilities { get; set; }

        public string Name { get; set; }

        public string NetworkName { get; set; }
    }
}
