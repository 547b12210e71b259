namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRightsGroupViewData
    {
        /// <summary>The ID of the access user group that holds the access rights.</summary>
        public int GroupId { get; set; }

        public string GroupName { get; set; }

        /// <summary>The kind (system object code) and name of what the rights were assigned on (the group).</summary>
        public short AssignedOnObjectType { get; set; }

        public string AssignedOnObjectName { get; set; }
    }
}
