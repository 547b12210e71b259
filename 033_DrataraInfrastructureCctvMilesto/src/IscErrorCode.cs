/*
 * Result codes; Success is 0, so a default-initialized value reads as success.
 */
namespace Dratara.Infrastructure.Cctv.Milestone
{
    public enum IscErrorCode
    {
        Success,
        NoConnect,
        InvalidCredentials,
        OutOfMemory,
        SocketError,
        NotJpegError,
        InternalError,
    }
}
