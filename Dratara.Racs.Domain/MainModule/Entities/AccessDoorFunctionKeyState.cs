namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The name under which a door's list marks a row whose object another user deleted (its State, shown as 4).
    /// </summary>
    public static class AccessDoorFunctionKeyState
    {
        public const byte DeletedByAnotherUser = 4;
    }
}
