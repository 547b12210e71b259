namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerProcessParameter
    {
    }
}
