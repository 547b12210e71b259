/*
 * An asset that access users can hire, stored as a named entity: its group, type, hire status and
 * timeout, who hired and returned it, its serial number and photo. SystemObjectCode ties the class
 * to its RacsSystemObjectCodes entry.
 */
using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserAsset : NamedEntityBase
    {
        public int? AuthenticationPolicyID { get; set; }

        /// <summary>
        /// Static, so one value is shared by every asset and every caller.
        /// </summary>
        public static object Empty { get; set; }

        public short FixedPosition { get; set; }

        public AccessUserGroup Group { get; set; }

        public int? GroupID { get; set; }

        public int? HiredByID { get; set; }

        public byte HireStatus { get; set; }

        public int? HireTimeout { get; set; }

        public int HireTimeoutMode { get; set; }

        public DateTime? LastHireStatusChangeDateTime { get; set; }

        public int? LastHireVirtualTerminalID { get; set; }

        public byte[] Photo { get; set; }

        public int? ReturnedByID { get; set; }

        public string SerialNumber { get; set; }

        public byte State { get; set; }

        public const short SystemObjectCode = (short)RacsSystemObjectCodes.AccessUserAsset;

        public int TwoUserCollectionScheduleID { get; set; }

        /// <summary>
        /// Typed as object; AccessUserAssetTypes.IsRkdKey reads it as an AccessUserAssetType and
        /// gives false for null or any other type.
        /// </summary>
        public object Type { get; set; }

        public int? TypeID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessUserAsset Clone()
        {
            return CloneEntity<AccessUserAsset>();
        }
    }
}
