namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The states of a person's row under the name the reduced (lite) persons' list marks them with: 4, deleted by
    /// another user (RowStates.DeletedByAnotherUser).
    /// </summary>
    public enum RacsValueListPersonStateLogic : byte
    {
        DeletedByAnotherUser = RowStates.DeletedByAnotherUser
    }
}
