namespace Dratara.Infrastructure.Utils.Sms
{
    /// <summary>
    /// Sends text messages through one SMS gate.
    /// </summary>
    public interface ISmsGate
    {
        /// <summary>
        /// Sends the text to the phone number; throws with the gate's reason when it refuses.
        /// </summary>
        void Send(string phoneNumber, string text);
    }
}
