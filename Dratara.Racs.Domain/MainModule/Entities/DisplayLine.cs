using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DisplayLine : EntityBase
    {
        public int DisplayID { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// The kind (system object code) and ID of the object whose state the line shows, if any.
        /// </summary>
        public short? ObjectType { get; set; }

        public int? ObjectID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public DisplayLine Clone()
        {
            return CloneEntity<DisplayLine>();
        }
    }
}
