/*
 * Exports event log entries in the RCP_MASTER format through the factory and compares the whole
 * text exactly: a header line, one semicolon-separated line per entry, and a final empty line. A
 * format name the factory does not know throws ArgumentException, and the message names that
 * format.
 */
using System;
using Dratara.Domain.EventLog.Entities;
using Xunit;

namespace Dratara.Infrastructure.Data.Export.EventLog.Tests
{
    public class RcpMasterExportTests
    {
        [Fact]
        public void TwoEntriesAreWrittenUnderTheHeaderOneLineEach()
        {
            var entries = new[]
            {
                new EventLogEntry { LoggedOn = new DateTime(2024, 3, 5, 8, 15, 0), PersonID = 17, Details = "3", NetworkID = 2, ControllerID = 12 },
                // Missing ids are written as 0, and details that are no number as mode 0.
                new EventLogEntry { LoggedOn = new DateTime(2024, 3, 5, 16, 40, 30), Details = "door open" }
            };

            // Create picks the exporter by its format name, and Export returns the whole file as
            // one string.
            var export = new EventLogExportFactory().Create(KnowFormats.RCP_MASTER).Export(entries);

            var nl = Environment.NewLine;
            // Each line holds the timestamp, the person id, the mode parsed from Details, and then
            // network/controller/0. Environment.NewLine is used so the expected text matches the
            // line ends on any platform.
            Assert.Equal(
                "RCP Master (4.4.1.586)" + nl +
                "2024-03-05T08:15:00;17;3;2/12/0" + nl +
                "2024-03-05T16:40:30;0;0;0/0/0" + nl +
                nl,
                export);
        }

        [Fact]
        public void AnUnknownFormatIsRefused()
        {
            var exception = Assert.Throws<ArgumentException>(() => new EventLogExportFactory().Create("CSV"));

            // The message is a fixed prefix followed by the refused name.
            Assert.Equal("UnknownFormatMessage: CSV", exception.Message);
        }
    }
}
