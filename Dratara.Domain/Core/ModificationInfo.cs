using System;

namespace Dratara.Domain.Core
{
    /// <summary>
    /// Who changed an object last and when, and whether it is marked deleted.
    /// </summary>
    public class ModificationInfo
    {
        public int UpdatedBy { get; set; }

        public DateTime UpdatedDate { get; set; }

        public bool Deleted { get; set; }
    }
}
