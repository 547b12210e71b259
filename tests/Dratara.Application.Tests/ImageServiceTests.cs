/*
 * Checks VisoImageService's picture lists. The virtual-controller list must have these six keys in
 * this order, and none of its images may be the "unknown" one. A system command code must map to
 * the "find" image, and a list type with no pictures must throw ArgumentException.
 */
using Dratara.Application.Services.LookAndFeel;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Xunit;

namespace Dratara.Application.Tests
{
    public class ImageServiceTests
    {
        [Fact]
        public void A_list_of_virtual_controllers_gets_its_own_pictures_and_a_list_with_none_is_refused()
        {
            var images = new VisoImageService(new LookAndFeelService());

            var list = images.GetEnumListSvgImageCollection(ListType.VirtualControllers);

            // Assert.Equal compares the key sequences, so order matters.
            Assert.Equal(new[] { "fire_protection_system_zone_alarm", "alarm", "destination_call_virtual_controller", "key_depositor", "access_controller_group", "virtual_controller" }, list.Keys);
            Assert.All(list, image => Assert.NotSame(images["unknown"], image));
            Assert.Same(images["find"], images.GetSvgSystemCommandImage(1065));
            Assert.Throws<System.ArgumentException>(() => images.GetEnumListSvgImageCollection(ListType.StateBackColorMode));
        }
    }
}
