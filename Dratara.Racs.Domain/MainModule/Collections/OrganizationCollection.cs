using System.ComponentModel;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Organization objects.
    /// </summary>
    public class OrganizationCollection : BindingList<Organization>
    {
    }
}
