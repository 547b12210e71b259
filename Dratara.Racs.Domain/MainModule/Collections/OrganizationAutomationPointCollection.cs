using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAutomationPoint objects.
    /// </summary>
    public class OrganizationAutomationPointCollection : BindingList<OrganizationAutomationPoint>
    {
        public OrganizationAutomationPointCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationAutomationPointCollection(IList<OrganizationAutomationPoint> list)
            : base(list)
        {
        }
    }
}
