using System.ComponentModel;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of DeviceObject objects.
    /// </summary>
    public class DeviceObjectCollection : BindingList<DeviceObject>
    {
    }
}
