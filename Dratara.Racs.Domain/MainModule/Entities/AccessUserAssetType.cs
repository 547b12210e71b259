using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserAssetType : NamedEntityBase
    {
        public string DisplayName { get; set; }

        public object TargetHireController { get; set; }
    }
}
