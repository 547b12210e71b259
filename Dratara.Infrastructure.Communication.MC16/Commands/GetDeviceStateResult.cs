namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    public class GetDeviceStateResult : CommunicationCommandResult
    {
        /// <summary>
        /// The device's state as the operator is shown it.
        /// </summary>
        public string DisplayState
        {
            get { return Response; }
        }
    }
}
