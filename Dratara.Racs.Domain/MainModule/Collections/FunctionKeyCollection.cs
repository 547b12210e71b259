using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of FunctionKey objects.
    /// </summary>
    public class FunctionKeyCollection : BindingList<FunctionKey>
    {
    }
}
