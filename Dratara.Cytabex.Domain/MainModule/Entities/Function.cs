namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's Function: the access-control object of the same name.
    /// </summary>
    public class Function : Dratara.Racs.Domain.MainModule.Entities.Function
    {
    }
}
