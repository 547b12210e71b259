/*
 * Rights assigned by ID, with non-nullable activation and expiry times.
 */
using System;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedRightesData
    {
        public DateTime ActivationTime { get; set; }

        public DateTime ExpiryTime { get; set; }

        public int RightsID { get; set; }
    }
}
