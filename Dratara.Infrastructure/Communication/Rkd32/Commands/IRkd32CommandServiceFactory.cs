namespace Dratara.Infrastructure.Communication.Rkd32.Commands
{
    /// <summary>
    /// The factory of the RKD32 command service the application registers; no caller resolves or
    /// calls it yet.
    /// </summary>
    public interface IRkd32CommandServiceFactory
    {
    }
}
