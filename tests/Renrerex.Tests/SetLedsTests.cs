/*
 * Checks that terminal commands build frames with the expected header, device digits, data and
 * check byte, and that their answer checks accept a matching reply, throw on an error reply or a
 * foreign device id, return false on a bad check byte, and treat empty data differently per
 * command. Reply builds each reply in the same layout the commands parse.
 */
using System.Linq;
using System.Text;
using Renrerex;
using Xunit;

namespace Renrerex.Tests
{
    public class SetLedsTests
    {
        // A terminal's reply: SOH 's' id function STX data ETX, then the XOR of all bytes with 0x20 set.
        private static byte[] Reply(string idAndFunction, string data)
        {
            var bytes = new byte[] { 0x01, (byte)'s' }.Concat(Encoding.ASCII.GetBytes(idAndFunction))
                .Concat(new byte[] { 0x02 }).Concat(Encoding.ASCII.GetBytes(data)).Concat(new byte[] { 0x03 }).ToList();
            // Setting 0x20 puts the check byte at 0x20 or above, so it can never equal SOH (0x01),
            // STX (0x02) or ETX (0x03).
            bytes.Add((byte)(bytes.Aggregate((byte)0, (x, b) => (byte)(x ^ b)) | 0x20));
            return bytes.ToArray();
        }

        [Fact]
        public void FrameAndOkAnswer()
        {
            var command = new SetLeds("5", 3);

            var frame = command.GetFrame();
            // The command frame uses uppercase 'S' where replies use lowercase 's', and device 3
            // is written as the two digits "03".
            var body = new byte[] { 0x01, (byte)'S', (byte)'0', (byte)'3', (byte)'E', (byte)'8', 0x02, (byte)'5', 0x03 };
            Assert.Equal(body, frame.Take(body.Length).ToArray());
            // The check byte sits directly after ETX and is computed over every byte before it,
            // SOH through ETX.
            Assert.Equal((byte)(body.Aggregate((byte)0, (x, b) => (byte)(x ^ b)) | 0x20), frame[body.Length]);

            Assert.True(command.CheckAnswer(Reply("03E8", "OK")));
        }

        [Fact]
        public void ErrorAnswerThrowsAndBadChecksumIsRefused()
        {
            Assert.Throws<Valnerio2ReceiveAnswerErrorExeption>(() => new SetLeds("5", 3).CheckAnswer(Reply("03E8", "ERROR")));
            // The same reply with "04" in place of "03" comes from another device, so it throws
            // rather than returning false.
            Assert.Throws<Valnerio2ReceiveWrongDeviceIdExeption>(() => new SetLeds("5", 3).CheckAnswer(Reply("04E8", "OK")));

            var reply = Reply("03E8", "OK");
            // Flipping the lowest bit of the check byte makes it disagree with the XOR, and
            // CheckAnswer reports that by returning false, not by throwing.
            reply[reply.Length - 1] ^= 0x01;
            Assert.False(new SetLeds("5", 3).CheckAnswer(reply));
        }

        [Fact]
        public void ACommandWithoutDataAndAnEmptyAnswer()
        {
            var command = new DeactivateOutput(1);
            // With no data, STX is followed directly by ETX, so the first eight bytes end at ETX.
            Assert.Equal(new byte[] { 0x01, (byte)'S', (byte)'0', (byte)'0', (byte)'D', (byte)'0', 0x02, 0x03 }, command.GetFrame().Take(8).ToArray());
            Assert.True(command.CheckAnswer(Reply("00D0", "")));

            // An empty card buffer yields an empty number, while an empty configuration-register
            // reply counts as a wrong frame.
            Assert.Equal(string.Empty, new ReadCardBuffer().GetCardNumber(Reply("00A1", "")));
            Assert.Throws<Valnerio2ReceiveWrongFrameExeption>(() => new ReadConfigurationRegister().GetConfigurationRegister(Reply("0041", "")));
        }
    }
}
