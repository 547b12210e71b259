using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A bindable list of PortProfile objects.
    /// </summary>
    public class PortProfileCollection : BindingList<PortProfile>
    {
        public PortProfileCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PortProfileCollection(IList<PortProfile> list)
            : base(list)
        {
        }
    }
}
