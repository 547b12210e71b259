namespace Dratara.Presentation.Components
{
    /// <summary>
    /// The name under which the output functions list marks a row whose object another user deleted (its State, shown
    /// as 4).
    /// </summary>
    public static class RowState
    {
        public const byte DeletedByAnotherUser = 4;
    }
}
