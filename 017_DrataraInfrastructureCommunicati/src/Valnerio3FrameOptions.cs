/*
 * Maps six frame flags to bits of one options byte: Continous 0x01, Offset 0x02, Binary 0x04,
 * Password 0x08, Repeat 0x10 and Error 0x80. The flag constructor computes OptionsByte, while the
 * parameterless one leaves every flag false and the byte 0.
 */
namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication
{
    public class Valnerio3FrameOptions
    {
        public bool Error { get; private set; }
        public bool Continous { get; private set; }
        public bool Offset { get; private set; }
        public bool Binary { get; private set; }
        public bool Password { get; private set; }
        public bool Repeat { get; private set; }

        public byte OptionsByte { get; private set; }

        public Valnerio3FrameOptions()
        {
        }

        public Valnerio3FrameOptions(bool error, bool continous, bool offset, bool binary, bool password, bool repeat)
        {
            Error = error;
            Continous = continous;
            Offset = offset;
            Binary = binary;
            Password = password;
            Repeat = repeat;

            OptionsByte = (byte)((0x80 & (Error ? 0x80 : 0x00)) + (0x01 & (Continous ? 0x01 : 0x00))
                + (0x02 & (Offset ? 0x02 : 0x00)) + (0x04 & (Binary ? 0x04 : 0x00))
                + (0x08 & (Password ? 0x08 : 0x00)) + (0x10 & (Repeat ? 0x10 : 0x00)));
        }

        public static bool TryParse(byte optionsByte, out Valnerio3FrameOptions options)
        {
            options = new Valnerio3FrameOptions((optionsByte & 0x80) == 0x80, (optionsByte & 0x01) == 0x01, (optionsByte & 0x02) == 0x02,
                (optionsByte & 0x04) == 0x04, (optionsByte & 0x08) == 0x08, (optionsByte & 0x10) == 0x10);

            // Parsing succeeds only if rebuilding from the decoded flags gives back the same byte.
            // So 0x81 passes as Error and Continous, while 0x20 or 0x40 rebuilds as 0x00 and
            // fails.
            if (options.OptionsByte == optionsByte)
                return true;

            options = null;
            return false;
        }
    }
}
