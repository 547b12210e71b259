using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of MainBoardOutput objects.
    /// </summary>
    public class MainBoardOutputCollection : BindingList<MainBoardOutput>
    {
        public MainBoardOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public MainBoardOutputCollection(IList<MainBoardOutput> list)
            : base(list)
        {
        }
    }
}
