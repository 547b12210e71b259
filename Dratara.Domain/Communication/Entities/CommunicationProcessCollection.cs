using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationProcess objects.
    /// </summary>
    public class CommunicationProcessCollection : BindingList<CommunicationProcess>
    {
    }
}
