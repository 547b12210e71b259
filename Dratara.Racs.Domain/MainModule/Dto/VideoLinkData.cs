/*
 * Imported video link shaped like ImageLinkData, except that ObjectType is a plain int here rather
 * than EntityTypes.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class VideoLinkData
    {
        public string DeviceName { get; set; }

        public ICollection<int> EventsCodes { get; set; }

        public string Name { get; set; }

        public string ObjectName { get; set; }

        public int ObjectType { get; set; }
    }
}
