using System;

namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// Who changed a stored CCTV object last and when, and whether it is marked deleted.
    /// </summary>
    public class CctvModificationInfo
    {
        public int UpdatedBy { get; set; }

        public DateTime UpdatedDate { get; set; }

        public bool Deleted { get; set; }
    }
}
