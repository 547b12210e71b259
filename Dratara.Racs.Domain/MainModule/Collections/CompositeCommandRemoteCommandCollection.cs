using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CompositeCommandRemoteCommand objects.
    /// </summary>
    public class CompositeCommandRemoteCommandCollection : BindingList<CompositeCommandRemoteCommand>
    {
        public CompositeCommandRemoteCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CompositeCommandRemoteCommandCollection(IList<CompositeCommandRemoteCommand> list)
            : base(list)
        {
        }
    }
}
