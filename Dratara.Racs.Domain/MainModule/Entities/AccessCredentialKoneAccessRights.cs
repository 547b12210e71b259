namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessCredentialKoneAccessRights
    {
        public int InheritedFromGroupID { get; set; }

        public int KoneAccessRightsID { get; set; }

        public byte State { get; set; }
    }
}
