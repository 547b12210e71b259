namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class ObjectMap : MapEntityBase
    {
        public byte AlarmAnimationEffect { get; set; }

        public byte BackgroundRenderMode { get; set; }

        public string Description { get; set; }

        public string HtmlFormattedNameWithAlarmsCount { get; set; }

        public MapBackgroundType MapBackgroundType { get; set; }

        public byte[] MapSource { get; set; }

        public byte[] MapSourceThumbnail { get; set; }

        public string Name { get; set; }

        public int ParentID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public ObjectMap Clone()
        {
            return CloneEntity<ObjectMap>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
