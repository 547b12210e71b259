// Stand-in for the event arguments of the commercial SIP SDK (Ozeki.VoIP), written from their
// callers in part 037.
using System;

namespace Ozeki.VoIP
{
    public class VoIPEventArgs<T> : EventArgs
    {
        public VoIPEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }

    public class RegistrationStateChangedArgs : EventArgs
    {
        public RegistrationStateChangedArgs(RegState state, int statusCode)
        {
            State = state;
            StatusCode = statusCode;
        }

        public RegState State { get; private set; }

        /// <summary>
        /// The SIP status code of the final response, or a local code: 1 no response, 2 SRTP error,
        /// 3 connection error, 4 parse error.
        /// </summary>
        public int StatusCode { get; private set; }
    }

    public class CallStateChangedArgs : EventArgs
    {
        public CallStateChangedArgs(CallState state)
        {
            State = state;
        }

        public CallState State { get; private set; }
    }

    /// <summary>
    /// A keypad tone (RFC 4733 event code: 0-9, 10 for *, 11 for #, 12-15 for A-D).
    /// </summary>
    public class DtmfSignal
    {
        public DtmfSignal(int signal)
        {
            Signal = signal;
        }

        public int Signal { get; private set; }
    }

    public class DtmfInfo
    {
        public DtmfInfo(DtmfSignal signal)
        {
            Signal = signal;
        }

        public DtmfSignal Signal { get; private set; }
    }
}
