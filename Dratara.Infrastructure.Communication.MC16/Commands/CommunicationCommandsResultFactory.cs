namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    /// <summary>
    /// A reply's first line is ACK (the rest is the controller's response), NACK (the rest is why
    /// the controller refused the command) or ERROR (the rest is why the controller wasn't reached).
    /// </summary>
    public class CommunicationCommandsResultFactory : ICommunicationCommandsResultFactory
    {
        public T Create<T>(string reply) where T : CommunicationCommandResult, new()
        {
            var lines = (reply ?? string.Empty).Split(new[] { '\n' }, 2);
            var text = lines.Length > 1 ? lines[1] : string.Empty;
            var result = new T();

            switch (lines[0])
            {
                case "ACK":
                    result.IsAck = true;
                    result.Response = text;
                    break;
                case "NACK":
                    result.NackErrorMessage = text;
                    break;
                case "ERROR":
                    result.IsCommunicationError = true;
                    result.CommunicationErrorMessage = text;
                    break;
                default:
                    result.IsCommunicationError = true;
                    result.CommunicationErrorMessage = "The communication service's reply is not understood: " + lines[0];
                    break;
            }

            return result;
        }
    }
}
