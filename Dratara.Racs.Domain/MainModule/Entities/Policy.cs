using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Policy : EntityBase
    {
        public int AuthenticationPolicyID { get; set; }

        public int? FactorTypeID { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
