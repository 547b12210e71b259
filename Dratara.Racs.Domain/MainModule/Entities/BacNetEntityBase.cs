using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class BacNetEntityBase : NamedEntityBase
    {
        /// <summary>The name the look-ups show (the credential dialogs' "belongs to").</summary>
        public string UserFriendlyName => Name;
    }
}
