/*
 * One device's synchronization row: name, type, address and port, an image, two enable switches,
 * progress, operation text, a status from SynchronizationStatuses, and a Guid that
 * SynchronizationProcesUpdateDTO also carries.
 */
namespace Dratara.Domain.Core.Entities
{
    public class SynchronizationProcesDTO
    {
        public string Address { get; set; }

        public string CurrentOperationDescription { get; set; }

        public string DeviceName { get; set; }

        public string DeviceType { get; set; }

        public bool Enable { get; set; }

        public System.Guid Guid { get; set; }

        public System.Drawing.Image Image { get; set; }

        public bool IsDeviceEnable { get; set; }

        public int Port { get; set; }

        public int Progress { get; set; }

        public SynchronizationStatuses Status { get; set; }
    }
}
