namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Kinds of objects that get a default name when created without one.
    /// </summary>
    public enum ModuleObjectType
    {
        RacsAuthenticationFactor,
    }
}
