using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The names under which the composite command list and the access rule list mark a row whose object another user
    /// deleted (its State, shown as 4, as <see cref="EntityState"/> names it).
    /// </summary>
    public static class StateTypes
    {
        public const byte Deleted = EntityState.Deleted;

        public const byte DeletedByAnotherUser = EntityState.DeletedByAnotherUser;
    }
}
