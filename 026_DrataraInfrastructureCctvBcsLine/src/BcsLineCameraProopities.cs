/*
 * Defines BCS Line adapter and channel types that reuse the Dahua implementations, with the
 * channel always passing false as the base constructor's third argument.
 */
using Dratara.Infrastructure.Cctv.Dahua;

namespace Dratara.Infrastructure.Cctv.BcsLine
{
    public class BcsLineCameraAdapter : DahuaCameraAdapter
    {

    }

    public class BcsLineCameraChannel : DahuaCameraChannel
    {
        public BcsLineCameraChannel(string id, string description)
        : base(id, description, false)
        {
            this.Id = id;
            this.Description = description;
        }
    }
}
