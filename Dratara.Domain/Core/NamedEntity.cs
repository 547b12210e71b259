namespace Dratara.Domain.Core
{
    /// <summary>
    /// How a named object is captioned: formatted with its name and its ID, it gives the ID, a dash
    /// and the name (as PrefixWith does).
    /// </summary>
    public static class NamedEntity
    {
        public const string DefaultNameFormat = "{1} - {0}";
    }
}
