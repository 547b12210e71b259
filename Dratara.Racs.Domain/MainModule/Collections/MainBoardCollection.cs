using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of MainBoard objects.
    /// </summary>
    public class MainBoardCollection : BindingList<MainBoard>
    {
    }
}
