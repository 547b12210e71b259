// Stand-in for the call state helpers of the commercial SIP SDK (Ozeki.VoIP), written from
// their callers in part 037.
namespace Ozeki.VoIP
{
    public static class CallStateEx
    {
        public static bool IsRinging(CallState state)
        {
            return state == CallState.Ringing;
        }

        /// <summary>
        /// States in which the remote side's media flows: the answer, then the call itself.
        /// </summary>
        public static bool IsRemoteMediaCommunication(CallState state)
        {
            return state == CallState.Answered || state == CallState.InCall;
        }

        public static bool IsCallEnded(CallState state)
        {
            return state == CallState.Completed
                || state == CallState.Cancelled
                || state == CallState.Rejected
                || state == CallState.Error
                || state == CallState.ConnectionFailed;
        }
    }
}
