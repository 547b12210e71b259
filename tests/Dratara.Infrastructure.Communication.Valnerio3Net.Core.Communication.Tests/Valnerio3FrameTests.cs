using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication;
using Xunit;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication.Tests
{
    public class Valnerio3FrameTests
    {
        [Fact]
        public void ReadPropertyFrameParsesBack()
        {
            var bytes = FrameFactory.CreateReadObjectPropertyFrame(5, 10, "Name");

            Valnerio3Frame frame;
            Assert.True(Valnerio3Frame.TryParse(bytes, out frame));
            Assert.Equal(SenderCode.Master, frame.Sender);
            Assert.Equal(5, frame.Id);
            Assert.Equal(FunctionCode.ReadObjectProperty, frame.Function);
            Assert.Equal("0A:Name", frame.Parameter);
            Assert.Equal(bytes, frame.FrameBytes);
        }

        [Fact]
        public void CorruptedCrcIsRefused()
        {
            var bytes = FrameFactory.CreateSetObjectPropertyFrame(5, 10, "Name", "Gate");
            bytes[bytes.Length - 1] ^= 0x01;

            Valnerio3Frame frame;
            Assert.False(Valnerio3Frame.TryParse(bytes, out frame));
        }
    }
}
