namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The access user's actions by which the visitors' list picks the picture of its find users button from the access
    /// user object's pictures.
    /// </summary>
    public enum AccessUserCodes : short
    {
        LocationReport = 1
    }
}
