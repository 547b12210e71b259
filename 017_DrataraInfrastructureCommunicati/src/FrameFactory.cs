/*
 * Builds master request frames that read or set an object property, with every option cleared. The
 * parameter text is the object number as at least two uppercase hex digits, a colon and the
 * property name, plus a colon and the value when setting. For example, object 10, property VAL and
 * value 3 gives 0A:VAL:3.
 */
namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication
{
    public static class FrameFactory
    {
        public static byte[] CreateReadObjectPropertyFrame(byte terminalId, int objectNumber, string property)
        {
            var frame = new Valnerio3Frame(SenderCode.Master, terminalId, FunctionCode.ReadObjectProperty, new Valnerio3FrameOptions(), objectNumber.ToString("X2") + ':' + property);

            return frame.FrameBytes;
        }

        public static byte[] CreateSetObjectPropertyFrame(byte terminalId, int objectNumber, string property, string value)
        {
            var frame = new Valnerio3Frame(SenderCode.Master, terminalId, FunctionCode.SetObjectProperty, new Valnerio3FrameOptions(), objectNumber.ToString("X2") + ':' + property + ':' + value);

            return frame.FrameBytes;
        }
    }
}
