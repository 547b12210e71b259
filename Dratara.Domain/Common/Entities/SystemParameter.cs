namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// A setting of the whole system, kept in the database by name.
    /// </summary>
    public class SystemParameter
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
