namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// One entry of a stored value list (the choices a combo box offers): the list it belongs to,
    /// the text shown and the value stored.
    /// </summary>
    public class ListItem
    {
        public int ID { get; set; }

        public int ListID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Value { get; set; }

        public string Tag { get; set; }

        public string Comment { get; set; }

        public static ListItem CreateNew(int listId, string name, string description, string value, string tag, string comment)
        {
            return new ListItem
            {
                ListID = listId,
                Name = name,
                Description = description,
                Value = value,
                Tag = tag,
                Comment = comment
            };
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
