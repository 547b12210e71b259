/*
 * Creates the CR100 OCR reader through its factory and subscribes to PersonReaded before StartUp.
 * It then feeds a two-line machine-readable zone through the native library's swipe entry point
 * and shuts the reader down. Finally it checks that the event carried the parsed name, document,
 * nationality and sex fields.
 */
using System.Runtime.InteropServices;
using Dratara.Infrastructure.Device.CR100.Service;
using Dratara.Infrastructure.Device.OCRReader;
using Xunit;

namespace Dratara.Infrastructure.Device.CR100.Tests
{
    public class CR100OcrReaderTests
    {
        // The stand-in reader's swipe (stubs/TORRADORReader).
        [DllImport("libTORRADORReader.so")]
        private static extern int TORRADORReaderStandIn_SwipeCodeline(string mrz);

        [Fact]
        public void ASwipedPassportZoneBecomesThePersonsData()
        {
            var reader = new CR100OcrReaderFactory().Create();
            OcrPersonData read = null;
            // The handler keeps the last data raised; if read is still null afterwards, no event
            // was raised at all.
            reader.PersonReaded += (sender, data) => read = data;
            reader.StartUp();
            try
            {
                // The two zone lines are separated by a single newline character.
                Assert.Equal(0, TORRADORReaderStandIn_SwipeCodeline(
                    "P<UTOSTEVENSON<<MARY<ANNE<<<<<<<<<<<<<<<<<<<\nX1234567<2UTO8503147F3011256<<<<<<<<<<<<<<02"));
            }
            finally
            {
                // ShutDown sits in finally so the reader is stopped even when the swipe assertion
                // fails.
                reader.ShutDown();
            }

            // These checks run after ShutDown, so the event must have been raised before shutdown
            // completed.
            Assert.NotNull(read);
            Assert.Equal("STEVENSON", read.LastName);
            Assert.Equal("MARY", read.FirstName);
            Assert.Equal("ANNE", read.SecondName);
            Assert.Equal("X1234567", read.DocumentNumber);
            Assert.Equal("UTO", read.Nationality);
            Assert.Equal("F", read.Sex);
        }
    }
}
