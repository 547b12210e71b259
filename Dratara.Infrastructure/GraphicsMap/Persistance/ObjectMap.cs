using System;

namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class ObjectMap
    {
        public object AlarmAnimationEffect { get; set; }

        public object BackgroundRenderMode { get; set; }

        public string Description { get; set; }

        public int HtmlFormattedNameWithAlarmsCount { get; set; }

        public int? ID { get; set; }

        public MapBackgroundType MapBackgroundType { get; set; }

        public byte[] MapSource { get; set; }

        public byte[] MapSourceThumbnail { get; set; }

        public object ModificationInfo { get; set; }

        public string Name { get; set; }

        public int ParentID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public ObjectMap Clone()
        {
            return (ObjectMap)MemberwiseClone();
        }
    }
}
