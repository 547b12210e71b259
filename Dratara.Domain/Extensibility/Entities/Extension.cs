using Dratara.Domain.Core;

namespace Dratara.Domain.Extensibility.Entities
{
    /// <summary>
    /// A plug-in registered with the program.
    /// </summary>
    public class Extension : NamedEntityBase
    {
        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
