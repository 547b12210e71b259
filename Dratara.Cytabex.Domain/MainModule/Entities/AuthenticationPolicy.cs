namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AuthenticationPolicy: the access-control object of the same name.
    /// </summary>
    public class AuthenticationPolicy : Dratara.Racs.Domain.MainModule.Entities.AuthenticationPolicy
    {
    }
}
