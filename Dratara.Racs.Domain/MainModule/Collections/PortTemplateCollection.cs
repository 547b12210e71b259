using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PortTemplate objects.
    /// </summary>
    public class PortTemplateCollection : BindingList<PortTemplate>
    {
        public PortTemplateCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PortTemplateCollection(IList<PortTemplate> list)
            : base(list)
        {
        }
    }
}
