using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Input objects.
    /// </summary>
    public class InputCollection : BindingList<Input>
    {
    }
}
