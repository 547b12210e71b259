namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AutomationPointGroup: the access-control object of the same name.
    /// </summary>
    public class AutomationPointGroup : Dratara.Racs.Domain.MainModule.Entities.AutomationPointGroup
    {
    }
}
