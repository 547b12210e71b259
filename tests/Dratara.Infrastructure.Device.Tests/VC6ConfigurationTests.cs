/*
 * Changes six VC6 settings away from their defaults. It checks that a text round trip through
 * ToString and FromString, and a CloneConfig copy, both keep the same text and the same six
 * values.
 */
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.VCX;
using Xunit;

namespace Dratara.Infrastructure.Device.Tests
{
    public class VC6ConfigurationTests
    {
        [Fact]
        public void EveryVC6SettingOutOfItsDefaultsSurvivesTheTextAndTheCopy()
        {
            IConfiguration configuration = new VC6Configuration();
            var written = Assert.IsType<VC6Configuration>(configuration.Default);
            // Asserting the default is On first proves that setting Off below is a real change.
            Assert.Equal(OnOff.On, written.ExpanderOperation2);
            written.Rel2Type = Polarization.Invert;
            written.TerminalOperation11 = OnOff.Off;
            written.TerminalFunctionKeysOperation = OnOff.Off;
            written.ExpanderOperation1 = OnOff.Off;
            written.ExpanderOperation2 = OnOff.Off;
            // TamperResistor is unsigned, hence 2200u in the expected tuple.
            written.TamperResistor = 2200;

            var read = new VC6Configuration();
            read.FromString(written.ToString());
            // CloneConfig is called through IConfiguration, and the copy must be a
            // VC6Configuration.
            var copy = Assert.IsType<VC6Configuration>(((IConfiguration)written).CloneConfig());

            // The same assertions run for the parsed instance and for the clone.
            foreach (var each in new[] { read, copy })
            {
                Assert.Equal(written.ToString(), each.ToString());
                // Tuple equality compares the six values element by element in one assertion.
                Assert.Equal((Polarization.Invert, OnOff.Off, OnOff.Off, OnOff.Off, OnOff.Off, 2200u),
                    (each.Rel2Type, each.TerminalOperation11, each.TerminalFunctionKeysOperation,
                     each.ExpanderOperation1, each.ExpanderOperation2, each.TamperResistor));
            }
        }
    }
}
