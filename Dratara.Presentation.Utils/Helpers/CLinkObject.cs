namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// What a grid column links to (kept in the column's Tag): the kind of object, the row's
    /// property holding its name and the one holding its identifier.
    /// </summary>
    public class CLinkObject
    {
        public CLinkObject(short objectCode, string propertyName, string propertyId)
        {
            ObjectCode = objectCode;
            PropertyName = propertyName;
            PropertyId = propertyId;
        }

        public short ObjectCode { get; }

        public string PropertyName { get; }

        public string PropertyId { get; }
    }
}
