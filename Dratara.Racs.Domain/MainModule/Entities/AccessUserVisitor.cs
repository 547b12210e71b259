namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A person who visits: kept with the persons, told apart by its kind.
    /// </summary>
    public class AccessUserVisitor : AccessUserPerson
    {
    }
}
