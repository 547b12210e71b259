using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationCredentialAuthenticationFactor objects.
    /// </summary>
    public class OrganizationCredentialAuthenticationFactorCollection : BindingList<OrganizationCredentialAuthenticationFactor>
    {
    }
}
