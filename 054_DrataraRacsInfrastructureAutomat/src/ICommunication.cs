/*
 * Declares one string-returning device query that takes a controller address and a key.
 */
namespace Dratara.Racs.Infrastructure.Automation
{
    public interface ICommunication
    {
        string GetDevices(string controllerAddress, string communicationKey);
    }
}
