using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationServerProcessLog objects.
    /// </summary>
    public class CommunicationServerProcessLogCollection : BindingList<CommunicationServerProcessLog>
    {
    }
}
