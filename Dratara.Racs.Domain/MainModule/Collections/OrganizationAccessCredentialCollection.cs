using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAccessCredential objects.
    /// </summary>
    public class OrganizationAccessCredentialCollection : BindingList<OrganizationAccessCredential>
    {
    }
}
