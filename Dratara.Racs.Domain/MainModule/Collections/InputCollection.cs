using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Input objects.
    /// </summary>
    public class InputCollection : BindingList<Input>
    {
        public InputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public InputCollection(IList<Input> list)
            : base(list)
        {
        }
    }
}
