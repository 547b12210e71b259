using Dratara.Domain.Core;

namespace Dratara.Domain.Extensibility.Entities
{
    /// <summary>
    /// A plug-in registered with the program.
    /// </summary>
    public class Extension : NamedEntityBase
    {
    }
}
