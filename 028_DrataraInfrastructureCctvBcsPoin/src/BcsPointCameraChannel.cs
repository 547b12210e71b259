/*
 * Defines a channel built on UniviewCameraChannel that always passes false as the base
 * constructor's third argument, then sets Id and Description itself.
 */
using Dratara.Infrastructure.Cctv.Uniview;

namespace Dratara.Infrastructure.Cctv.BcsPoint
{
    public class BcsPointCameraChannel : UniviewCameraChannel
    {
        public BcsPointCameraChannel(string id, string description)
            : base(id, description, false)
        {
            Id = id;
            Description = description;
        }
    }
}
