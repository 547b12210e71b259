// Stand-in for the small enums of the commercial SIP SDK (Ozeki.VoIP), written from their
// callers in part 037.
namespace Ozeki.VoIP
{
    public enum KeepAliveMode
    {
        None,
        Options,
        Register
    }

    public enum RegState
    {
        NotRegistered,
        RegistrationSucceeded,
        Error
    }

    public enum CallType
    {
        Audio
    }

    public enum CallState
    {
        Setup,
        Ringing,
        Answered,
        InCall,
        Completed,
        Cancelled,
        Rejected,
        Error,
        ConnectionFailed
    }
}
