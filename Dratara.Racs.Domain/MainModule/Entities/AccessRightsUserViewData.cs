namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRightsUserViewData
    {
        public int UserId { get; set; }

        public string UserName { get; set; }

        /// <summary>The kind (system object code) and name of what the rights were assigned on (the person or asset).</summary>
        public short AssignedOnObjectType { get; set; }

        public string AssignedOnObjectName { get; set; }
    }
}
