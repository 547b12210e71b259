namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialAuthenticationFactorClass
    {
        public int Code { get; set; }
    }
}
