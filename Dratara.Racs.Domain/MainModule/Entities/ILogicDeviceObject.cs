/*
 * Settable ID, name and usage-limit indicator, implemented by FunctionKey.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public interface ILogicDeviceObject
    {
        int ID { get; set; }

        object ObjectUsageLimitIndicator { get; set; }

        string Name { get; set; }
    }
}
