namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>The ID a list gives when no object is focused (-7000, as the other lists return then).</summary>
    public static class SpecialObjects
    {
        public const int EmptyObjectID = -7000;
    }
}
