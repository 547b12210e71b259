using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of MainBoardControlCommand objects.
    /// </summary>
    public class MainBoardControlCommandCollection : BindingList<MainBoardControlCommand>
    {
        public MainBoardControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public MainBoardControlCommandCollection(IList<MainBoardControlCommand> list)
            : base(list)
        {
        }
    }
}
