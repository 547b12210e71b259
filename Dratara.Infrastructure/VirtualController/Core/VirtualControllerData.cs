namespace Dratara.Infrastructure.VirtualController.Core
{
    /// <summary>
    /// A virtual controller that a connected virtual controller service offers: its name, the
    /// system it belongs to and its controller type.
    /// </summary>
    public class VirtualControllerData
    {
        public byte System { get; set; }

        public string Name { get; set; }

        public int Type { get; set; }
    }
}
