namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRightsCredentialViewData
    {
        public int CredentialId { get; set; }

        public byte State { get; set; }

        public string CredentialName { get; set; }

        /// <summary>The kind (system object code) and name of what the rights were assigned on (the credential, its user or group).</summary>
        public short AssignedOnObjectType { get; set; }

        public string AssignedOnObjectName { get; set; }
    }
}
