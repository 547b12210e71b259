using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of MainBoardFunctionKey objects.
    /// </summary>
    public class MainBoardFunctionKeyCollection : BindingList<MainBoardFunctionKey>
    {
        public MainBoardFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public MainBoardFunctionKeyCollection(IList<MainBoardFunctionKey> list)
            : base(list)
        {
        }
    }
}
