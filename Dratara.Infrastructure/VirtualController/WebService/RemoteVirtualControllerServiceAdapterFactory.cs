/*
 * Create returns a new RemoteVirtualControllerServiceAdapter on every call. The adapter has no
 * instance fields, so any instance serves any service.
 */
namespace Dratara.Infrastructure.VirtualController.WebService
{
    public class RemoteVirtualControllerServiceAdapterFactory : IVirtualControllerServiceAdapterFactory
    {
        public IVirtualControllerServiceAdapter Create()
        {
            return new RemoteVirtualControllerServiceAdapter();
        }
    }
}
