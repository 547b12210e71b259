namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRightsCredentialViewData
    {
        public int CredentialId { get; set; }

        public byte State { get; set; }
    }
}
