namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    public class DiscoverControllersResult : CommunicationCommandResult
    {
        /// <summary>
        /// The controllers the communication server reaches, one a line: address with port, a tab, signature.
        /// </summary>
        public string Content
        {
            get { return Response; }
        }
    }
}
