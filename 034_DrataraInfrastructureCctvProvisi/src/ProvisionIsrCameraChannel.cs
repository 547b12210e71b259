/*
 * Camera channel built on IpoxCameraChannel that hands id, description and a fixed false flag to
 * the base constructor.
 */
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.ProvisionIsr
{
    public class ProvisionIsrCameraChannel: Ipox.IpoxCameraChannel
    {
        #region Constructors
        public ProvisionIsrCameraChannel(string id, string description):
            base(id, description, false)
        {
            // Id and Description are assigned again after the base constructor has received both
            // values.
            this.Id = id;
            this.Description = description;
        }
        #endregion
    }
}
