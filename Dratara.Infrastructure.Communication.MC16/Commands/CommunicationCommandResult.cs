namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    /// <summary>
    /// The outcome of a command: the controller didn't answer (a communication error), refused it
    /// (no ACK), or acknowledged it with its response.
    /// </summary>
    public class CommunicationCommandResult
    {
        public bool IsCommunicationError { get; internal set; }

        public string CommunicationErrorMessage { get; internal set; }

        public bool IsAck { get; internal set; }

        public string NackErrorMessage { get; internal set; }

        /// <summary>
        /// The text the controller acknowledged the command with.
        /// </summary>
        internal string Response { get; set; }
    }
}
