namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The state a list view gives a row whose object another user deleted (shown as 4, as the domain's
    /// <c>EntityState</c> names it).
    /// </summary>
    public static class State
    {
        public const byte Deleted = 4;

        /// <summary>The state of a row whose object another user changed or deleted (the access point's door list).</summary>
        public const byte ModifiedByAnotherUser = 4;
    }
}
