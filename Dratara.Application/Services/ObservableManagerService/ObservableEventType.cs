namespace Dratara.Application.Services.ObservableManagerService
{
    /// <summary>
    /// What happened to an object that observers are told about. The callers name the same events
    /// under several names; each name is an alias of one of them.
    /// </summary>
    public enum ObservableEventType
    {
        Added = 0,
        Created = Added,
        New = Added,
        Insert = Added,

        Updated = 1,
        Update = Updated,
        ObjectUpdated = Updated,
        Modified = Updated,
        Changed = Updated,
        Change = Updated,

        Deleted = 2,
        ObjectDeleted = Deleted,
        Delete = Deleted,
        Remove = Deleted,

        UpdateChildNodes = 3
    }
}
