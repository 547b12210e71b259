using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationProcessLog objects.
    /// </summary>
    public class CommunicationProcessLogCollection : BindingList<CommunicationProcessLog>
    {
    }
}
