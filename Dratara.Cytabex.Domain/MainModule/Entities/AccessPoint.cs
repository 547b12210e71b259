namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessPoint: the access-control object of the same name.
    /// </summary>
    public class AccessPoint : Dratara.Racs.Domain.MainModule.Entities.AccessPoint
    {
    }
}
