using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CredentialAuthenticationFactorType objects.
    /// </summary>
    public class CredentialAuthenticationFactorTypeCollection : BindingList<CredentialAuthenticationFactorType>
    {
    }
}
