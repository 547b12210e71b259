namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A default value of the program that its screens list and edit.
    /// </summary>
    public class DefaultValue
    {
    }
}
