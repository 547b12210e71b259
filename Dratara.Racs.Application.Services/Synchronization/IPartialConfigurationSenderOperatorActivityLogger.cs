namespace Dratara.Racs.Application.Services.Synchronization
{
    /// <summary>
    /// Records in the operator activity log what a partial synchronization sent.
    /// </summary>
    public interface IPartialConfigurationSenderOperatorActivityLogger
    {
    }
}
