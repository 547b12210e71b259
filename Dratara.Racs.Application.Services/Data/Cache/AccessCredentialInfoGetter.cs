using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// The texts the credential lists show beside a credential. The stored event log entries name
    /// no access point, so a credential's last place of activity shows as the given text.
    /// </summary>
    public class AccessCredentialInfoGetter : IAccessCredentialInfoGetter
    {
        public string GetLastActivityAccessPointName(object value1, string value2)
        {
            return value2;
        }
    }
}
