/*
 * Starts an RFT1000 reader on the discovery port, expects the provider to discover exactly that
 * one device, and connects to it at its reported address and port. It then enrolls a finger in two
 * scans, checks that a second auto-id enrollment is refused, and sends, verifies and deletes user
 * 42. It also reads a card number and checks the device is closed after Disconnect.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Communication.RFT.Implementation;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Fingerprint.Common;
using RFT1000.StandIn;
using Xunit;

namespace Dratara.Infrastructure.Fingerprint.RFT1000.Tests
{
    public class RFT1000FingerprintDeviceTests
    {
        [Fact]
        public void AFingerIsEnrolledInTwoScansVerifiedAndAUserSentAndDeleted()
        {
            // The reader listens on the port the provider's discovery uses.
            using (var reader = new RFT1000Reader(RFTDeviceDiscover.DiscoveryPort))
            {
                IFingerprintDeviceProvider provider = new RFT1000FingerprintDeviceProvider();
                NetworkDeviceDTO found = Assert.Single(provider.GetDevices());
                Assert.Equal(("127.0.0.1", "RFT1000"), (found.IPAddress, found.Name));

                IFingerprintDevice device = provider.CreateDevice(new LanConnectionParameters { IPAddress = found.IPAddress, Port = found.Port });
                device.Connect();
                try
                {
                    // Finger sets the bytes the reader reports for a scan, which is why the
                    // verified template equals them.
                    reader.Finger = new byte[] { 7, 1, 9, 4 };
                    // FirstScanWithAutoId returns the id the device assigned, and SecondScan
                    // completes enrollment under that id.
                    uint enrolled = device.FirstScanWithAutoId(true);
                    device.SecondScan(enrolled);
                    byte[] template = device.VerifyScanAndGetUserFingerprint(enrolled);
                    Assert.Equal(reader.Finger, template);
                    // Once the finger is enrolled, a new auto-id enrollment throws
                    // InvalidOperationException.
                    Assert.Throws<InvalidOperationException>(() => device.FirstScanWithAutoId(true));

                    device.SendUserToDevice(new FingerprintUserDTO { ID = 42, Patterns = new List<byte[]> { template } });
                    Assert.Equal(template, device.VerifyScanAndGetUserFingerprint(42));
                    device.DeleteUser(42);
                    // After DeleteUser, verifying id 42 throws.
                    Assert.Throws<InvalidOperationException>(() => device.VerifyScanAndGetUserFingerprint(42));

                    reader.Card = new byte[] { 0x00, 0x1A, 0x2B };
                    // The card bytes 00 1A 2B yield "1A2B": the leading zero byte is dropped and
                    // the rest is written as upper-case hex.
                    Assert.Equal("1A2B", device.GetCardNumber());
                }
                finally
                {
                    // Disconnect runs in finally; IsOpen is checked only afterwards, outside the
                    // try.
                    device.Disconnect();
                }
                Assert.False(device.IsOpen());
            }
        }
    }
}
