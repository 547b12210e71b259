/*
 * Checks that a swiped identity-card machine-readable zone reaches the swipe callback as codeline
 * data with parsed document number, names, dates and nationality. Settings are loaded, the swipe
 * module is initialised with a callback recording what arrives, a three-line zone is pushed
 * through the native reader library, and the module is shut down before the recorded item is
 * checked.
 */
using System.Runtime.InteropServices;
using TORRADOR.Readers;
using TORRADOR.Readers.Modules;
using Xunit;

namespace TORRADOR.Readers.Tests
{
    public class SwipeTests
    {
        // The stand-in reader's swipe (stubs/TORRADORReader).
        [DllImport("libTORRADORReader.so")]
        private static extern int TORRADORReaderStandIn_SwipeCodeline(string mrz);

        [Fact]
        public void ASwipedIdCardZoneArrivesAsCodelineDataWithItsDates()
        {
            var settings = new Swipe.SwipeSettings();
            Assert.Equal(ErrorCode.NO_ERROR_OCCURRED, Reader.LoadSwipeSettings(ref settings));
            object read = null;
            Swipe.SwipeItem item = Swipe.SwipeItem.WHOLE_DATA;
            // The callback stores the item type and data, which the assertions read after
            // Shutdown, so the swipe has to deliver before it returns.
            Assert.Equal(ErrorCode.NO_ERROR_OCCURRED, Swipe.Initialise(settings, (i, data) => { item = i; read = data; }, null));
            try
            {
                // Three 30-character lines separated by newlines: document number on the first,
                // dates and nationality on the second, names on the third.
                Assert.Equal(0, TORRADORReaderStandIn_SwipeCodeline(
                    "I<UTOD231458907<<<<<<<<<<<<<<<\n7408122F1204159UTO<<<<<<<<<<<6\nERIKSSON<<ANNA<MARIA<<<<<<<<<<"));
            }
            finally
            {
                // Shutdown runs in finally so the module is released even if the swipe assertion
                // fails.
                Swipe.Shutdown();
            }

            Assert.Equal(Swipe.SwipeItem.OCR_CODELINE, item);
            var codeline = Assert.IsType<CodelineData>(read);
            Assert.Equal("D23145890", codeline.DocNumber);
            Assert.Equal("ERIKSSON", codeline.Surname);
            // The filler between the two forenames becomes a single space.
            Assert.Equal("ANNA MARIA", codeline.Forenames);
            // Birth date 740812 in the second line becomes 1974-08-12, and expiry 120415 becomes
            // 2012-04-15.
            Assert.Equal((1974, 8, 12), (codeline.DateOfBirth.Year, codeline.DateOfBirth.Month, codeline.DateOfBirth.Day));
            Assert.Equal((2012, 4, 15), (codeline.ExpiryDate.Year, codeline.ExpiryDate.Month, codeline.ExpiryDate.Day));
            Assert.Equal("UTO", codeline.Nationality);
        }
    }
}
