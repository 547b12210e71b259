namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AssignedAccessRights
    {
        public int AccessRightsID { get; set; }

        public bool Enable { get; set; }

        public bool InheritedFromGroup { get; set; }

        public bool InheritedFromUser { get; set; }

        public byte State { get; set; }

        public string AccessRightsName { get; set; }

        /// <summary>The rights' type, as the rights list shows it.</summary>
        public byte AccessRightsType { get; set; }

        /// <summary>The name of the user or group the rights are inherited from (null: the holder's own).</summary>
        public string InheritedFromName { get; set; }

        public System.DateTime? ActivationTime { get; set; }

        public System.DateTime? ExpiryTime { get; set; }
    }
}
