/*
 * Checks the camera provider loader's singleton: which driver names it finds, one provider's
 * registered default port, which adapter type each brand factory creates, and that an unknown name
 * throws the undefined-provider exception with the asserted message.
 */
using System.Linq;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Tests
{
    public class CameraProviderFactoriesTests
    {
        [Fact]
        public void LoaderListsTheDriversPlacedUnderCctvDrivers()
        {
            // Names are sorted before comparing, so the loader's own order does not matter.
            var names = CameraProviderFactories.Instance.GetProvidersInfo().Select(info => info.Name).OrderBy(name => name);

            // The list is exact, so a driver added to or removed from the loaded drivers changes
            // this expectation.
            Assert.Equal(new[]
            {
                "BCS Line Camera Provider", "BCS Lite Camera Provider", "BCS Point Camera Provider", "EVOS Camera Provider",
                "Hanwha Camera Provider", "Ipox Camera Provider", "Ixdalin VMS Camera Provider", "Provision ISR Camera Provider", "RTSP"
            }, names);
            Assert.Equal(37777, CameraProviderFactories.Instance.GetProviderInfo("BCS Lite Camera Provider").DefaultPort);
        }

        [Fact]
        public void EachBrandDriverFactoryMakesItsAdapter()
        {
            // Compares full type names, so renaming or moving an adapter class fails this test.
            string AdapterOf(string providerName) => CameraProviderFactories.Instance.GetFactory(providerName).CreateAdapter().GetType().FullName;

            Assert.Equal("Dratara.Infrastructure.Cctv.BcsLine.BcsLineCameraAdapter", AdapterOf("BCS Line Camera Provider"));
            Assert.Equal("Dratara.Infrastructure.Cctv.BcsLite.BcsLiteCameraAdapter", AdapterOf("BCS Lite Camera Provider"));
            Assert.Equal("Dratara.Infrastructure.Cctv.BcsPoint.BcsPointCameraAdapter", AdapterOf("BCS Point Camera Provider"));
            Assert.Equal("Dratara.Infrastructure.Cctv.Evos.EvosCameraAdapter", AdapterOf("EVOS Camera Provider"));
            Assert.Equal("Dratara.Infrastructure.Cctv.ProvisionIsr.ProvisionIsrCameraAdapter", AdapterOf("Provision ISR Camera Provider"));
        }

        [Fact]
        public void AnUnknownProviderNameIsRefused()
        {
            // A name that is not among the loaded drivers throws rather than yielding a factory.
            var exception = Assert.Throws<UndefinedCameraProviderNameException>(() => CameraProviderFactories.Instance.GetFactory("Milestone"));
            Assert.Equal("MilestoneProviderNotSupported", exception.Message);
        }
    }
}
