using System;

namespace Dratara.Infrastructure.Communication.MC16.Adapter
{
    /// <summary>
    /// No communication service answers for the controllers asked for: none is set for them, or
    /// it can't be reached.
    /// </summary>
    public class CommunicationServiceUnavailableException : Exception
    {
        public CommunicationServiceUnavailableException(string message)
            : base(message)
        {
        }

        public CommunicationServiceUnavailableException(string host, int port, Exception innerException)
            : base(string.Format("The communication service at {0}:{1} is not available. {2}", host, port, innerException.Message), innerException)
        {
        }
    }
}
