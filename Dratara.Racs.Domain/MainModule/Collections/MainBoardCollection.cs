using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of MainBoard objects.
    /// </summary>
    public class MainBoardCollection : BindingList<MainBoard>
    {
        public MainBoardCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public MainBoardCollection(IList<MainBoard> list)
            : base(list)
        {
        }
    }
}
