namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialAuthenticationFactorFormat
    {
        public int Code { get; set; }

        /// <summary>The name the format choice shows.</summary>
        public string DisplayName { get; set; }
    }
}
