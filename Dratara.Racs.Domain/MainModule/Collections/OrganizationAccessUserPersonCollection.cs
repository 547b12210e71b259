using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAccessUserPerson objects.
    /// </summary>
    public class OrganizationAccessUserPersonCollection : BindingList<OrganizationAccessUserPerson>
    {
    }
}
