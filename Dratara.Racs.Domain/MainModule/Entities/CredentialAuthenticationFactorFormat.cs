namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialAuthenticationFactorFormat
    {
        public int Code { get; set; }
    }
}
