using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VirtualController objects.
    /// </summary>
    public class VirtualControllerCollection : BindingList<VirtualController>
    {
        public VirtualControllerCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public VirtualControllerCollection(IList<VirtualController> list)
            : base(list)
        {
        }
    }
}
