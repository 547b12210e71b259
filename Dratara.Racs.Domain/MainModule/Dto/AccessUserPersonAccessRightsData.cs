/*
 * Grants a person access rights by name between two times; unset times read DateTime.MinValue.
 */
using System;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessUserPersonAccessRightsData
    {
        public string AccessRightsName { get; set; }

        public DateTime ActivationTime { get; set; }

        public bool Enable { get; set; }

        public DateTime ExpiryTime { get; set; }
    }
}
