namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    public class IsProcessActiveResult : CommunicationCommandResult
    {
        /// <summary>
        /// Whether the server runs the process now.
        /// </summary>
        public bool IsActive
        {
            get { return Response == "True"; }
        }
    }
}
