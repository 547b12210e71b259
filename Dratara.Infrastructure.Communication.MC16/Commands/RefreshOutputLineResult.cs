namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    public class RefreshOutputLineResult : CommunicationCommandResult
    {
        /// <summary>
        /// The output line's state after the command, as the operator is shown it.
        /// </summary>
        public string DisplayResponse
        {
            get { return Response; }
        }
    }
}
