namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// An item of a lookup editor's list: the ID of a named object (null for the empty item) and its name.
    /// </summary>
    public class NamedEntityLueItem
    {
        public int? ID { get; set; }

        public string Name { get; set; }
    }
}
