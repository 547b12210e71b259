/*
 * Gives callers a new virtual controller service client through Create.
 */
namespace Dratara.Infrastructure.VirtualController.WebService
{
    public interface IVirtualControllerServiceAdapterFactory
    {
        IVirtualControllerServiceAdapter Create();
    }
}
