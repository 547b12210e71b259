using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VirtualControllerServer objects.
    /// </summary>
    public class VirtualControllerServerCollection : BindingList<VirtualControllerServer>
    {
        public VirtualControllerServerCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public VirtualControllerServerCollection(IList<VirtualControllerServer> list)
            : base(list)
        {
        }
    }
}
