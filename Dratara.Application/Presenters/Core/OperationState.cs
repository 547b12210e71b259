using Dratara.Domain.Core;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// The name under which the port profile lists mark a row whose object another user deleted (its State, shown as 4,
    /// as <see cref="ObjectState"/> names it).
    /// </summary>
    public enum OperationState : byte
    {
        DataHasBeenModifiedByAnotherUser = ObjectState.DeletedByAnotherUser
    }
}
