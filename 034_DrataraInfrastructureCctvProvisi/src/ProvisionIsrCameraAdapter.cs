/*
 * Adapter that adds nothing to IpoxCameraAdapter and keeps its behaviour.
 */
namespace Dratara.Infrastructure.Cctv.ProvisionIsr
{
    public class ProvisionIsrCameraAdapter : Ipox.IpoxCameraAdapter
    {
        public ProvisionIsrCameraAdapter()
        {
        }
    }
}
