namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The SMS gateways the program sends text messages through.
    /// </summary>
    public interface ISmsGateProxyService
    {
    }
}
