namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's FunctionGroup: the access-control object of the same name.
    /// </summary>
    public class FunctionGroup : Dratara.Racs.Domain.MainModule.Entities.FunctionGroup
    {
    }
}
