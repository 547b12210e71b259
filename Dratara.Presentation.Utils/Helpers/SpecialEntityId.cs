namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>Special IDs a list gives under this name: Empty, when no object is focused (SpecialObjects.EmptyObjectID).</summary>
    public enum SpecialEntityId
    {
        Empty = SpecialObjects.EmptyObjectID
    }
}
