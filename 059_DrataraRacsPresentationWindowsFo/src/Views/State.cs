using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The names under which some list views mark a row whose object another user changed or deleted (its State,
    /// shown as 4, as <see cref="EntityState"/> names it).
    /// </summary>
    public static class State
    {
        public const byte ModifiedByAnotherUser = EntityState.DeletedByAnotherUser;

        public const byte Deleted = EntityState.Deleted;
    }
}
