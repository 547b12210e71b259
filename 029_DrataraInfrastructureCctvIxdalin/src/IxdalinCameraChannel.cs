/*
 * Holds a channel's id, description and PTZ flag as settable properties, filled in by the adapter
 * from each SDK camera.
 */
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Ixdalin
{
    public class IxdalinCameraChannel : ICameraChannel
    {
        #region Constructors

        public IxdalinCameraChannel(string id, string description, bool ptzSupport = false)
        {
            Id = id;
            Description = description;
            PtzSupport = ptzSupport;
        }

        #endregion Constructors

        public string Id { get; set; }
        public string Description { get; set; }
        public bool PtzSupport { get; set; }
    }
}
