namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// The state of an object of the system as the monitors show it. It stands below the domain,
    /// beside the map elements that carry one, in the namespace its callers import.
    /// </summary>
    public interface IObjectState
    {
    }
}
