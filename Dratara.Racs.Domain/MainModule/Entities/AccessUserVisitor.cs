namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A person who visits: kept with the persons, told apart by its kind.
    /// </summary>
    public class AccessUserVisitor : AccessUserPerson
    {
        /// <summary>
        /// The person the visitor comes to (and who accompanies the visitor), if any.
        /// </summary>
        public int? AttendantID { get; set; }
    }
}
