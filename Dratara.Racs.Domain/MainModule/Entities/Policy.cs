using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Policy : EntityBase
    {
        public int AuthenticationPolicyID { get; set; }

        public int? FactorTypeID { get; set; }

        public int Index { get; set; }
    }
}
