/*
 * Gives EVOS cameras their own adapter type that reuses the Tiandy camera adapter's behaviour
 * unchanged.
 */
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Tiandy;

namespace Dratara.Infrastructure.Cctv.Evos
{
    public class EvosCameraAdapter : TiandyCameraAdapter
    {
        public EvosCameraAdapter()
            : base()
        {
        }
    }
}
