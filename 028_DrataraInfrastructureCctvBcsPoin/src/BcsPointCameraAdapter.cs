/*
 * Adds a distinct adapter type that inherits UniviewCameraAdapter unchanged.
 */
using Dratara.Infrastructure.Cctv.Uniview;

namespace Dratara.Infrastructure.Cctv.BcsPoint
{
    public class BcsPointCameraAdapter : UniviewCameraAdapter
    {
    }
}
