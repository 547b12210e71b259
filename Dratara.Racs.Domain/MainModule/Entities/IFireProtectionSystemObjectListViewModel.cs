namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A row of a fire protection system's object lists (its inputs, outputs and zones): the columns the
    /// lists show.
    /// </summary>
    public interface IFireProtectionSystemObjectListViewModel
    {
        string Name { get; }

        string FpsObjectID { get; }

        string FpsObjectName { get; }

        string Description { get; }

        byte SynchronizationState { get; }
    }
}
