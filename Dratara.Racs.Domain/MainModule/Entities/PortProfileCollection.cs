using System.ComponentModel;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A bindable list of PortProfile objects.
    /// </summary>
    public class PortProfileCollection : BindingList<PortProfile>
    {
    }
}
