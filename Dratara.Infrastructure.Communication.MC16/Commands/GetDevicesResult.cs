namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    public class GetDevicesResult : CommunicationCommandResult
    {
        /// <summary>
        /// The controller's devices, one a line.
        /// </summary>
        public string Content
        {
            get { return Response; }
        }
    }
}
