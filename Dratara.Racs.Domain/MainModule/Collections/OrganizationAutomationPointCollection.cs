using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAutomationPoint objects.
    /// </summary>
    public class OrganizationAutomationPointCollection : BindingList<OrganizationAutomationPoint>
    {
    }
}
