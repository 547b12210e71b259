namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The actions on an object by which the visitors' list picks its wizards' pictures of the visitor object (numbered
    /// as the persons' wizards are).
    /// </summary>
    public enum SubActions : short
    {
        Add = 1,
        Edit = 2,
        Delete = 3
    }
}
