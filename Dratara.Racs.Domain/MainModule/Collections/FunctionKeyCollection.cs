using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of FunctionKey objects.
    /// </summary>
    public class FunctionKeyCollection : BindingList<FunctionKey>
    {
        public FunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public FunctionKeyCollection(IList<FunctionKey> list)
            : base(list)
        {
        }
    }
}
