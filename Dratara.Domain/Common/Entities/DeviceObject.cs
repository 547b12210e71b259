using Dratara.Domain.Core;
namespace Dratara.Domain.Common.Entities
{
    public class DeviceObject : EntityBase
    {
        public bool AssignedToObject { get; set; }

        public string Comment { get; set; }

        public object Device { get; set; }

        public string DeviceName { get; set; }

        public string DisplayDescription { get; set; }

        public string DisplayName { get; set; }

        public string DisplayType { get; set; }

        public bool IsOutputBinaryWithoutModulation { get; set; }

        public byte ObjectKind { get; set; }

        public static object ObjectKinds { get; set; }

        public string ObjectName { get; set; }

        public string RSAddress { get; set; }

        public byte State { get; set; }

        public static object States { get; set; }

        public bool UsedInFunction { get; set; }

        public int DeviceID { get; set; }

        public string UniqueName { get; set; }
    }
}
