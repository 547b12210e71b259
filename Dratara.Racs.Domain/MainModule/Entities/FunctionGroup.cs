using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FunctionGroup : NamedEntityBase
    {
        /// <summary>The name the screens' function group look-ups show.</summary>
        public string DisplayName => Name;
    }
}
