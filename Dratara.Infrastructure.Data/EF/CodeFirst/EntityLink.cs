namespace Dratara.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// One pair of a many-to-many relation (e.g. an operator and one of its roles).
    /// </summary>
    public class EntityLink
    {
        public int ID { get; set; }

        /// <summary>
        /// The relation's name: the left type and its collection, e.g. "Operator.Roles".
        /// </summary>
        public string Relation { get; set; }

        public int LeftID { get; set; }

        public int RightID { get; set; }
    }
}
