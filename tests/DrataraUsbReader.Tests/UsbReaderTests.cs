/*
 * Checks the UsbReader wrapper against one reader that echoes what is written. It covers version,
 * device list, connect, write, read and disconnect, and the exceptions raised for an unknown
 * reader and for a read with nothing to return.
 */
using DrataraUsbReader;
using Xunit;

namespace DrataraUsbReader.Tests
{
    // Runs on the DrataraRud3 stand-in (stubs/DrataraRud3): one reader that loops back what is written.
    public class UsbReaderTests
    {
        [Fact]
        public void GivesItsVersionListsConnectsWritesReadsAndDisconnects()
        {
            Assert.Equal("DrataraRud3 stand-in 1.0", UsbReader.GetLibraryVersion());
            var devices = UsbReader.getDevices();
            // getDevices gives one entry per reader, each an array of three strings whose first is
            // the id Connect takes.
            var device = Assert.Single(devices);
            Assert.Equal(3, device.Length);

            var reader = new UsbReader();
            Assert.True(reader.Connect(device[0]));
            Assert.True(reader.IsConnect);
            try
            {
                Assert.True(reader.Write("0123456789"));
                Assert.Equal("0123456789", reader.Read());
            }
            finally
            {
                // Disconnect sits in finally so a failed read still releases the reader.
                Assert.True(reader.Disconnect());
            }
            Assert.False(reader.IsConnect);
        }

        [Fact]
        public void DriverStatusesBecomeExceptions()
        {
            var reader = new UsbReader();
            Assert.Throws<DrataraUsbReaderDeviceNotFoundException>(() => reader.Connect("NO-SUCH-READER"));
            Assert.False(reader.IsConnect);

            Assert.True(reader.Connect(UsbReader.getDevices()[0][0]));
            try
            {
                // Nothing was written on this connection, so Read has nothing to echo and times
                // out.
                Assert.Throws<DrataraUsbReaderTimeOutException>(() => reader.Read());
            }
            finally
            {
                reader.Disconnect();
            }
        }
    }
}
