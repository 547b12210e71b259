using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of MainBoardInput objects.
    /// </summary>
    public class MainBoardInputCollection : BindingList<MainBoardInput>
    {
        public MainBoardInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public MainBoardInputCollection(IList<MainBoardInput> list)
            : base(list)
        {
        }
    }
}
