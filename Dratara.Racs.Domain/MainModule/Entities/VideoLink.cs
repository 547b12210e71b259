using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VideoLink : EntityBase
    {
        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public VideoLink Clone()
        {
            return CloneEntity<VideoLink>();
        }

        public int DeviceID { get; set; }

        public string Name { get; set; }

        public int ObjectID { get; set; }

        public short ObjectType { get; set; }
    }
}
