using Dratara.Infrastructure.Cctv.Common;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Milestone.Tests
{
    public class MilestoneOnvifDriverTests
    {
        [Fact]
        public void TheLoaderListsTheBridgeWhoseFactoryMakesAnOnvifAdapter()
        {
            var info = CameraProviderFactories.Instance.GetProviderInfo("Milestone ONVIF Bridge Camera Provider");
            Assert.Equal(580, info.DefaultPort);

            using (var adapter = CameraProviderFactories.Instance.GetFactory("Milestone ONVIF Bridge Camera Provider").CreateAdapter())
            {
                Assert.Equal("Dratara.Infrastructure.Cctv.Onvif.OnvifCameraAdapter", adapter.GetType().FullName);
            }
        }
    }
}
