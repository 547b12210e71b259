namespace Dratara.Domain.Core
{
    /// <summary>
    /// The actions an operator executes on an access-control object, by their command codes; with the object's code
    /// they pick the action's icon.
    /// </summary>
    public enum RacsExecutableActions : short
    {
        Confirm = 6036,
    }
}
