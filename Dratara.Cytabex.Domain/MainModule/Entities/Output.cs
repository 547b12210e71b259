namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's Output: the access-control object of the same name.
    /// </summary>
    public class Output : Dratara.Racs.Domain.MainModule.Entities.Output
    {
    }
}
