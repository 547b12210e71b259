namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The kind of access user a request names, by its system object code (the lists link the
    /// user's object by it).
    /// </summary>
    public enum AccessUserType : short
    {
        Group = 1026,
        Person = 1027,
        Asset = 1028
    }
}
