// Stand-in for the softphone, line and call interfaces of the commercial SIP SDK (Ozeki.VoIP),
// written from their callers in part 037.
using System;
using System.Collections.Generic;

namespace Ozeki.VoIP
{
    /// <summary>
    /// Unlike the SDK's softphone interface, this one has no event for incoming calls.
    /// </summary>
    public interface ISoftPhone
    {
        IPhoneLine CreatePhoneLine(PhoneLineConfiguration configuration);
        void RegisterPhoneLine(IPhoneLine phoneLine);
        void UnregisterPhoneLine(IPhoneLine phoneLine);
        IPhoneCall CreateCallObject(IPhoneLine phoneLine, DialParameters dialParameters);
        void Close();
    }

    public interface IPhoneLine
    {
        RegState RegState { get; }
        IEnumerable<IPhoneCall> PhoneCalls { get; }
        event EventHandler<RegistrationStateChangedArgs> RegistrationStateChanged;
    }

    public interface IPhoneCall
    {
        CallState CallState { get; }
        bool IsIncoming { get; }
        bool Start();
        void HangUp();
        event EventHandler<CallStateChangedArgs> CallStateChanged;
        event EventHandler<VoIPEventArgs<DtmfInfo>> DtmfStarted;
        event EventHandler<VoIPEventArgs<DtmfInfo>> DtmfReceived;
    }
}
