/*
 * A flat row: an object's ID, name and short type, its assigned object ID, FunctionCodeAndName
 * text and a state byte.
 */
namespace Dratara.Domain.Core.Entities
{
    public class ObjectWithFunction
    {
        public int AssignedObjectID { get; set; }

        public string FunctionCodeAndName { get; set; }

        public int ObjectId { get; set; }

        public string ObjectName { get; set; }

        public short ObjectType { get; set; }

        public byte State { get; set; }
    }
}
