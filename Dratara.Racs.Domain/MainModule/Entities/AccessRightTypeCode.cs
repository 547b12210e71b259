namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Kinds of access rights under the names the person's rights list asks their images by (UserObject: the rights
    /// of a user object). Nothing in the tree numbers them; the image service maps none of them to an image of its own.
    /// </summary>
    public enum AccessRightTypeCode : short
    {
        UserObject,
    }
}
