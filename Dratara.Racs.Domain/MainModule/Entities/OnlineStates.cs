/*
 * Online-state names; Offline and OffLine, like Online and OnLine, are separate members with
 * distinct values despite matching spelling.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OnlineStates
    {
        Connected,
        Disconnected,
        NotOnline,
        Offline,
        OffLine,
        Online,
        OnLine,
        Connecting,
        Successful,
        Unknown,
    }
}
