using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of ControlCommand objects.
    /// </summary>
    public class ControlCommandCollection : BindingList<ControlCommand>
    {
        public ControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ControlCommandCollection(IList<ControlCommand> list)
            : base(list)
        {
        }
    }
}
