namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessCredentialKoneAccessRights
    {
        public int InheritedFromGroupID { get; set; }

        public int KoneAccessRightsID { get; set; }

        public int State { get; set; }
    }
}
