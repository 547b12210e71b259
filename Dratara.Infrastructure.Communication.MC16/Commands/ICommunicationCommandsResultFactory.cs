namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    /// <summary>
    /// Reads a communication service's reply to a command.
    /// </summary>
    public interface ICommunicationCommandsResultFactory
    {
        T Create<T>(string reply) where T : CommunicationCommandResult, new();
    }
}
