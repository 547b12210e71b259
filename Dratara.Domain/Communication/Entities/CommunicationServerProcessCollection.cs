using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationServerProcess objects.
    /// </summary>
    public class CommunicationServerProcessCollection : BindingList<CommunicationServerProcess>
    {
    }
}
