namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessUserPerson: the access-control object of the same name.
    /// </summary>
    public class AccessUserPerson : Dratara.Racs.Domain.MainModule.Entities.AccessUserPerson
    {
    }
}
