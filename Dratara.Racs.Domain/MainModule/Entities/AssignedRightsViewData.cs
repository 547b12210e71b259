namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AssignedRightsViewData
    {
        public int AccessRightId { get; set; }

        public string AccessRightName { get; set; }

        /// <summary>The kind of the access rights (AccessRights.Type).</summary>
        public byte AssignedRightType { get; set; }

        public bool Inherited { get; set; }

        public string InheritedFromObjectName { get; set; }

        public int InheritedFromObjectType { get; set; }

        public bool AssignedRightEnabled { get; set; }

        /// <summary>From when the assignment is in force (null: from its assignment).</summary>
        public System.DateTime? ActivationTime { get; set; }

        /// <summary>Until when the assignment is in force (null: with no end).</summary>
        public System.DateTime? ExpiryTime { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
