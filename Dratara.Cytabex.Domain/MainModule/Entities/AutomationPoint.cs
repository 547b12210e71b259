namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AutomationPoint: the access-control object of the same name.
    /// </summary>
    public class AutomationPoint : Dratara.Racs.Domain.MainModule.Entities.AutomationPoint
    {
    }
}
