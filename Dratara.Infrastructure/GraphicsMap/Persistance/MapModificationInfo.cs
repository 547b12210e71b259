using System;

namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    /// <summary>
    /// Who changed a stored map object last and when, and whether it is marked deleted.
    /// </summary>
    public class MapModificationInfo
    {
        public int UpdatedBy { get; set; }

        public DateTime UpdatedDate { get; set; }

        public bool Deleted { get; set; }
    }
}
