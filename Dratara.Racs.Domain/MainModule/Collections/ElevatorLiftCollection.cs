using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of ElevatorLift objects.
    /// </summary>
    public class ElevatorLiftCollection : BindingList<ElevatorLift>
    {
    }
}
