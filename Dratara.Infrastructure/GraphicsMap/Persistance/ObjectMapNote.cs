/*
 * A stored note attached to one object of the system, found by ObjectType and ObjectID, with plain
 * and HTML text, an importance and visibility flags.
 */
namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class ObjectMapNote : MapEntityBase
    {
        public bool AlwaysVisible { get; set; }

        public bool CurrentlyVisible { get; set; }

        public string HtmlFormattedNote { get; set; }

        public byte Importance { get; set; }

        public string Note { get; set; }

        public int ObjectID { get; set; }

        public short ObjectType { get; set; }

        public string Tag { get; set; }
    }
}
