/*
 * Carries a camera device's name, model and description as three strings set once by the
 * constructor and freely settable afterwards.
 */
namespace Dratara.Infrastructure.Cctv.Ipox
{
    public class IpoxCameraDeviceDetail
    {
        public IpoxCameraDeviceDetail(string deviceName, string model, string deviceDescription)
        {
            DeviceName = deviceName;
            Model = model;
            DeviceDescription = deviceDescription;
        }

        public string DeviceName { get; set; }
        public string Model { get; set; }
        public string DeviceDescription { get; set; }
    }
}
