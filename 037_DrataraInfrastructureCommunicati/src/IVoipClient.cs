namespace Dratara.Infrastructure.Communication.Voip
{
    /// <summary>
    /// An intercom phone: one SIP account, one call at a time.
    /// </summary>
    public interface IVoipClient
    {
        void Make(string accountName, string proxy, string domain, string login, string password, VoipPhoneLineConfiguration phoneLineConfiguration);

        bool Register();

        bool IsRegistered { get; }

        bool CallTo(string number);

        bool HangUpCall();

        string GetLastErrorMessage();
    }
}
