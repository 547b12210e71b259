namespace Dratara.Application.Commands
{
    /// <summary>
    /// The image versions of the communication server object (<see cref="SystemObjectCodes.CommunicationServerSystemObject"/>):
    /// the plain server is its first image.
    /// </summary>
    public enum CommunicationServerCodes : byte
    {
        CommunicationServer = 0
    }
}
